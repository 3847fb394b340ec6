/*
 * Announcement detail view with an inspector-assigned confirm button, texture, label, link string
 * and index. Start routes the confirm click to ConfrimBtnDeleg, and SetTexture and SetDesc fill
 * the widgets. SetDetailType records a new type and refreshes the content but acts only on
 * WordType; PictureType and WebType leave the stored type unchanged.
 */
using UnityEngine;
using Assets.UIRawResources.Script.Core;
using Assets.UIRawResources.Script.Genral;

/// <summary>
/// 公告详情界面
/// </summary>
public class AnnounceDetailPanel : MonoBehaviour
{
    public enum DetailType
    {
        PictureType=0,
        WordType=1,
        WebType=2,
    };
    public delegate void OnConfrimBtnClick();
    public OnConfrimBtnClick ConfrimBtnDeleg;
    #region Public Data

    public GameObject ConfrimBtn;
    public UITexture ActivityTexture;
    public UILabel DescLabel;
    public string LinkUrl;
    public int Index;

    #endregion



    #region Private Data
    private DetailType _detailType;
    #endregion

    void Awake()
    {
        // -1 lies outside the enum's range of 0–2, so the first SetDetailType call differs from it
        // whatever type it passes.
        _detailType = (DetailType)(-1);
    }

    void Start()
    {
        UIHelper.AddClickEvent(ConfrimBtn, HandleConfrimBtnClick);
    }
    void HandleConfrimBtnClick(GameObject go)
    {
        if (ConfrimBtnDeleg != null)
            ConfrimBtnDeleg();
    }

    public void SetNoticeName(string name)
    {
    }
    public void SetUrl(string url)
    {
    }
    /// <summary>
    /// 设置详情类型
    /// </summary>
    /// <param name="type"></param>
    public void SetDetailType(DetailType type)
    {
        // Example: after Awake, WordType (1) differs from -1, so it is stored and
        // UpdateDataDetailType runs; a second WordType call matches and does nothing.
        if (_detailType != type)
        {
           
            switch (type)
            {
                case DetailType.WordType:
                    {
                        _detailType = type;
                        UpdateDataDetailType();
                    }
                    break;
            }
        }
    }

    /// <summary>
    /// 根据类型来更新数据
    /// </summary>
    void UpdateDataDetailType()
    {
    }

    /// <summary>
    /// 加载Web界面
    /// </summary>
    /// <param name="url"></param>
    public void LoadWeb(string url)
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
