/*
 * One day's slot in the sign-in row. Initialize stores the slot's position and marks it
 * initialized; DailyLoginActivity calls it with indexes 0 to 6. The other fields are view
 * references and display flags, and the flags all start false.
 */
using UnityEngine;
using Assets.Scripts.Logical.Activity;
using Protocol;

public class DailyAwardsSlot : MonoBehaviour
{
    #region Slot View

    private UITexture _awardIcon;
    private UISprite _background;
    private UISprite _selectedIcon;
    private UILabel _dayLabel;
    private UILabel _awardNumLabel;
    private UISprite _grayForeground;
    private GameObject _qqMember;

    #endregion

    #region Data
    private bool _isShowSelectedIcon = false;
    private bool _isShowGrayForeground = false;
    private bool _isShowQqMember = false;
    private bool _initialize = false;
    /// <summary>
    /// Holds -1 until Initialize sets it.
    /// </summary>
    private int _index = -1;
    #endregion

    public void Initialize(int index)
    {
        _index = index;
        _initialize = true;
    }

    void OnDestroy()
    {
    }

    public void ShowQQVipIcon()
    {
        
    }

    public void Show()
    {
        
    }

    /// <summary>
    /// 更新签到奖励展示控件
    /// </summary>
    public void UpdateSlot(AwardState state, string dayStr, string awardIcon, MGROUP_CS_AWARD_TYPE type, int num)
    {
    }
}
