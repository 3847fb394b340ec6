/*
 * Unity component for the about panel. Serialized fields reference the about and protocol buttons,
 * a background object, and labels for the highest score, a name and a version. SettingAboutClosing
 * is a public delegate field whose type is declared here with the same parameterless shape as the
 * one in SettingPanelImpl.
 */
using Assets.Scripts.Common;
using UnityEngine;

public class SetAboutPanel : MonoBehaviour
{
    #region 事件委托

    public delegate void OnSettingAboutClosing();
    #endregion
    #region 成员变量

    #region 关闭界面返回设置主界面
    #region 成员变量

    /// <summary>
    /// A plain delegate field, so assigning it replaces any earlier handler.
    /// </summary>
    public OnSettingAboutClosing SettingAboutClosing;

    #endregion

    #endregion
    #region 界面元素

    public GameObject AboutBtn;
    public UILabel HighestScoreLabel;
    public UILabel NameLabel;
    public GameObject ProtocolBtn;
    public GameObject Background;
    public UILabel VersionLabel;
    #endregion
    #endregion

    public void Initialize()
    {
    }

    private void HandleAboutClick(GameObject go)
    {
    }

    #region 用户协议界面
    public void HandleProtocolClick(GameObject go)
    {
    }
    #endregion

    #region 点击shadow回到setting
    public void HandleBackgroundClick(GameObject go)
    {
    }
    #endregion

    public void SetHighestScore(int score)
    {
    }

    public void SetNameLabel(string name)
    {
    }

    protected void OnDestroy()
    {
    }
}
