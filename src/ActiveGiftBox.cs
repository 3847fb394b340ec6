/*
 * Clickable gift box that reports its slot number to an owner. Awake caches the first UILabel and
 * UITexture under it, inactive children included, and registers HandleExtractGift as the click
 * handler. The owner sets the index and ExtractGiftBoxDeleg, and SetData puts the award count in
 * the label and has UIAtlasMgr inject the named icon into the texture.
 */
using UnityEngine;

/// <summary>
/// 礼物盒
/// </summary>
public class ActiveGiftBox : MonoBehaviour
{
    #region const that doesnot change
    public delegate void OnExtractGiftBox(int index);
    public OnExtractGiftBox ExtractGiftBoxDeleg;
    #endregion

    #region Private Data

    private UILabel _awardNumLabel;
    private UITexture _boxTexture;
    #endregion
    /// <summary>
    /// Stays 0 until SetIndex runs, so an unnumbered box reports slot 0.
    /// </summary>
    private int _index = 0;
    private int _awardNum = 0;

    void Awake()
    {
        _awardNumLabel = GetComponentInChildren<UILabel>(true);
        _boxTexture = GetComponentInChildren<UITexture>(true);
        UIEventListener.Get(gameObject).onClick = HandleExtractGift;
    }
    void OnDestroy()
    {
    }
    /// <summary>
    /// 设置索引号
    /// </summary>
    /// <param name="index"></param>
    public void SetIndex(int index)
    {
        _index = index;
    }
    /// <summary>
    /// 设置开始状态，未点击时显示？，点击后显示奖品
    /// </summary>
    /// <param name="isStart"></param>
    public void SetStartState(bool isStart)
    {
    }
    /// <summary>
    /// 设置领取数据
    /// </summary>
    /// <param name="icon"></param>
    /// <param name="num"></param>
    public void SetData(string icon, int num)
    {
        _awardNum = num;
        _awardNumLabel.text = num.ToString();
        UIAtlasMgr.Instance.InjectTexture(_boxTexture, icon);
    }
    void HandleExtractGift(GameObject go)
    {
        // With no callback assigned, a click is ignored.
        if (ExtractGiftBoxDeleg != null)
            ExtractGiftBoxDeleg(_index);
    }
}
