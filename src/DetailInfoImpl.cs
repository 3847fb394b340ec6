/*
 * Singleton info popup that shows an icon, name, type, description and title. It reports its
 * buttons through three events: info, carrying a confirmation text, close, and buy. SetData fills
 * the content and takes two flags for whether buy and close buttons are present, and SetVisible
 * shows or hides the popup. The three private click handlers each correspond to one of the events.
 */
using Assets.Scripts.Common;
using UnityEngine;

/// <summary>
/// 说明、消息对话框.
///主要用于CommonItem等的解释说明.
/// </summary>
public class DetailInfoImpl : Singleton<DetailInfoImpl>
{

    /// <summary>
    /// Only the info callback carries a string; the close and buy callbacks take no arguments.
    /// </summary>
    public delegate void OnClickInfoBtn(string confirmTxt);

    public delegate void OnClickCloseBtn();

    public delegate void OnClickBuyBtn();

    private Transform _infoRoot;
    private Transform _infoBtn;
    private GameObject _closeBtn;
    private UITexture _iconSprite;
    private UILabel _nameLabel;
    private UILabel _typeLabel;
    private UILabel _descLabel;
    private UILabel _infoBtnLabel;
    private UILabel _titleLabel;
    private GameObject _buyBtn;

    private bool _haveBuyBtn;
    private bool _haveCloseBtn;

    #region 回掉

    /// <summary>
    /// Declared as events, so outside classes can only subscribe or unsubscribe, and only this
    /// class can raise them.
    /// </summary>
    public event OnClickInfoBtn ClickInfoBtnDlg;
    public event OnClickCloseBtn ClickCloseBtnDlg;
    public event OnClickBuyBtn ClickBuyBtnDlg;

    #endregion

    public void Initialize()
    {
    }

    public void UnInitialize()
    {

    }


    /// <summary>
    /// 设置显示信息.
    /// </summary>
    public void SetData(string iconStr, string nameStr, string typeStr, string desc, string btnStr, bool haveBuyBtn, bool hasCloseBtn)
    {
    }

    public void SetTitle(string title)
    {
    }

    public void SetVisible(bool isVisible)
    {
    }

    private void HandleInfoBtnClick(GameObject go)
    {
    }

    private void HandleCloseBtnClick(GameObject go)
    {
    }

    private void HandleBuyBtnClick(GameObject go)
    {
    }
}
