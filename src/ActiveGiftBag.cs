/*
 * Activity gift-bag view that exposes inspector-assigned NGUI widgets (description labels, a panel
 * with a grid, a progress label and slider, a get button, a count label and a new-gift root
 * object) and a parameterless delegate field for an owner to hook. It keeps a list of
 * ActiveGetCondition components with visibility, new-gift and condition-count fields. Its public
 * methods receive the values to display as ints and strings.
 */
using UnityEngine;

/// <summary>
/// 活跃度领取界面
/// </summary>
public class ActiveGiftBag : MonoBehaviour
{
    #region const that doesnot change
    public delegate void OpenGiftExtract();
    /// <summary>
    /// A plain delegate field rather than an event, so assigning replaces any earlier handler and
    /// outside code can also invoke it.
    /// </summary>
    public OpenGiftExtract OpenGiftExtractDeleg;
    #endregion

    #region Public Data

    public UILabel ValueToAwardDescLabel;

    public UILabel MaxValuePerDayLabel;

    public UIPanel ActiveWayPanel;
    public UIGrid ActiveWayGrid;

    public UILabel ActivityProgressTxt;
    public UISlider ActivityProgressSlider;

    public UIButtonWidget GiftGetButton;
    public UILabel GiftNumLabel;
    public GameObject NewGiftRoot;
    #endregion

    #region Private Data

    private bool _hasNewGift = false;
    private int _conditionCount;
    #endregion

    private System.Collections.Generic.List<ActiveGetCondition> _conditions = new System.Collections.Generic.List<ActiveGetCondition>();
    private bool _isVisible = false;
    void Awake()
    {
    }
    void OnDestroy()
    {
    }
    /// <summary>
    /// 显示或者隐藏界面
    /// </summary>
    /// <param name="isVisible"></param>
    public void SetVisible(bool isVisible)
    {
    }
    /// <summary>
    /// 刷新静态信息
    /// </summary>
    /// <param name="lottoryCost"></param>
    /// <param name="dailyLimit"></param>
    public void RefreshStaticInfo(int lottoryCost, int dailyLimit)
    {
    }

    /// <summary>
    /// 设置数据
    /// </summary>
    /// <param name="curActiveValue"></param>
    /// <param name="canAwardNum"></param>
    /// <param name="lotteryCost"></param>
    public void SetData(int curActiveValue, int canAwardNum, int lotteryCost)
    {

    }
    void HandleGetGift(GameObject go)
    {

    }
    /// <summary>
    /// 添加活跃度获取条件
    /// </summary>
    /// <param name="desc"></param>
    public void AddGetActiveCondition(string desc)
    {
    }
}
