/*
 * Unity component for the feedback screen. Its serialized public fields reference the feedback
 * input, the send button, a forum link label, an official link label and a word-count label.
 * ConfirmSendFeedBack takes (key, button name), the same shape SettingPanelImpl uses for its
 * dialog close handler.
 */
using UnityEngine;

public class FeedBackPanel : MonoBehaviour
{

    #region 公共属性
    /// <summary>
    /// Public constant, so other classes can read the limit without an instance.
    /// </summary>
    public const int MaxCharsCount = 50;//FeekBackInput的char字符最大数
    #endregion
    #region 界面元素
    public UIInput FeekBackInput;
    public GameObject SendButton;
    public UILabel ForumLinkLabel;
    public UILabel OfficialLinkLabel;
    public UILabel WordCountLabel;

    #endregion

    #region Unity事件

    void Start()
    {
    }
    #endregion

    #region 事件响应
    #region 输入回调
    public void OnInputChanged(string inputString)
    {

    }
    #endregion
    #endregion

    public void Initialize()
    {

    }

    private void HandleForumLinkClick(GameObject go)
    {

    }

    private void HandleOfficialLinkClick(GameObject go)
    {
    }


    private void HandleSendBtnClick(GameObject go)
    {
    }

    #region 对话框回调函数

    private void ConfirmSendFeedBack(string key, string btnName)
    {
    }
    #endregion

    private void OnDestroy()
    {
    }
}
