/*
 * Dialog shown when an achievement is reached. It holds the award grid, the continue and share
 * buttons, and the title and description labels. Continue and share presses reach ContinueDeleg
 * and ShareAchieveDeleg, and the share delegate gets the stored medal data. SetData stores the
 * data. A flag records whether the dialog has finished initializing.
 */
using Assets.UIRawResources.Script.Hall.TaskAchieve.Achieve;
using UnityEngine;

public class ReachAchieveDialog : MonoBehaviour //成就达成？
{
    #region Delegates

    public delegate void OnContinue();

    public delegate void OnShareAchieve(AchieveMedalData medalData);

    #endregion

    public OnShareAchieve ShareAchieveDeleg; // 包括：给好友查看、分享给X、分享到动态
    public OnContinue ContinueDeleg;     // 关闭

    public UIGrid AwardGroup;    //奖励显示区    
    public GameObject ContinueButton; //继续按钮
    public GameObject ShareButton; //分享按钮

    public UILabel TitleLabel;  //标签
    public UILabel DescLabel;   //奖励显示区

    /// <summary>
    /// Data last passed to SetData; it is the medal that share hands on.
    /// </summary>
    private AchieveMedalData _data;
    /// <summary>
    /// Initialization state kept across Awake and Start.
    /// </summary>
    private bool _hasInitialized;

    #region Mono Funcs

    private void Awake()
    {
    }

    private void Start()
    {
    }

    private void OnDestroy()
    {

    }

    private void HandleContinueButton(GameObject go)
    {
    }

    private void HandleShareButton(GameObject go)
    {

    }

    #endregion

    public void RemoveAllAward()
    {
    }

    public void SetData(AchieveMedalData medalData)
    {
    }

    private void Refresh()
    {
    }

    public void SetVisible(bool isVisible)
    {
    }
}
