/*
 * One row in the activity center list; its Index keys the finished-count lookup in HttpManager.
 * RefreshActivityFinishNum fetches that count and hands it to SetFinishNum, which stores it and
 * passes it to the GeneralTipsBubble found under the slot in Awake. The bubble shows positive
 * counts and hides itself at zero, and OnDestroy destroys the bubble's GameObject along with the
 * slot.
 */
using UnityEngine;
using Assets.UIRawResources.Script.Core;

/// <summary>
/// 活动中心的slot
/// </summary>
public class ActivityCenterSlot : MonoBehaviour
{
    public delegate void OnLookBtnClick(ActivityCenterSlot slot);
    public OnLookBtnClick LookBtnDeleg;

    #region Public Data

    public UISprite PresentIcon;    //礼物图标
    public GameObject LookBtn;
    public UILabel NameLabel;
    public UILabel DescLabel;
    public UITexture ActivityTexture;    //图片描述
    public UIAtlas TagAtlas;
    public int Index;   //用于HTTP请求
    #endregion
    #region Private Data

    private uint _finishNum = 0;    //完成数量
    private Transform mTransform;

    private int _cellHeight;//格子高度

    GeneralTipsBubble _numRoot;
    #endregion

    void Awake()
    {
        _numRoot = GetComponentInChildren<GeneralTipsBubble>(true);
    }
    void HandleLookBtnClick(GameObject go)
    {
    }
    /// <summary>
    /// 设置名称
    /// </summary>
    /// <param name="name"></param>
    public void SetName(string name, bool newFlag, bool hotFlag)
    {  
    }
    /// <summary>
    /// 刷新活动完成数量
    /// </summary>
    public void RefreshActivityFinishNum()
    {
        SetFinishNum(HttpManager.Instance.GetActivityFinishNum(Index));
    }
    /// <summary>
    /// 设置完成数量
    /// </summary>
    /// <param name="num"></param>
    public void SetFinishNum(uint num)
    {
        _finishNum = num;
        // A uint above int.MaxValue turns negative in the unchecked cast, which the bubble hides
        // just as it hides zero; with no bubble the count is only kept in _finishNum.
        if (_numRoot != null)
            _numRoot.SetData((int)num);
    }
    /// <summary>
    /// 设置图标
    /// </summary>
    /// <param name="icon"></param>
    public void SetIcon(string icon)
    {
    }

    /// <summary>
    /// 设置描述
    /// </summary>
    /// <param name="desc"></param>
    public void SetDesc(string desc)
    {
    }

    public void OnDestroy()
    {
        if (_numRoot != null)
            GameObject.Destroy(_numRoot.gameObject);
    }
    public void OnShow()
    {

    }
}
