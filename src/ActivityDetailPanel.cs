/*
 * Detail view for one activity with an inspector-assigned confirm button, texture and description
 * label. Start registers the button's click through UIHelper and forwards it to ConfrimBtnDeleg
 * when one is assigned. SetTexture and SetDesc write straight into the widgets.
 */
using UnityEngine;
using Assets.UIRawResources.Script.Core;

/// <summary>
/// 活动详情界面
/// </summary>
public class ActivityDetailPanel : MonoBehaviour
{
    public enum DetailType
    {
        PictureType,
        WordType
    };
    public delegate void OnConfrimBtnClick();
    public OnConfrimBtnClick ConfrimBtnDeleg;
    #region Public Data

    public GameObject ConfrimBtn;
    public UITexture ActivityTexture;
    public UILabel DescLabel;
    public int Index;
    #endregion

    #region Private Data

    #endregion
    void Start()
    {
        // Registered in Start, so clicks are forwarded only once the panel has been enabled and
        // Start has run.
        UIHelper.AddClickEvent(ConfrimBtn, HandleConfrimBtnClick);
    }

    void HandleConfrimBtnClick(GameObject go)
    {
        if (ConfrimBtnDeleg != null)
            ConfrimBtnDeleg();
    }
    /// <summary>
    /// 设置详情类型
    /// </summary>
    /// <param name="type"></param>
    public void SetDetailType(DetailType type)
    {
    }
    /// <summary>
    /// 设置图片
    /// </summary>
    /// <param name="pic"></param>
    public void SetTexture(Texture2D pic)
    {
        ActivityTexture.mainTexture = pic;
    }

    /// <summary>
    /// 设置描述
    /// </summary>
    /// <param name="desc"></param>
    public void SetDesc(string desc)
    {
        DescLabel.text = desc;
    }

    void OnDestroy()
    {
    }
}
