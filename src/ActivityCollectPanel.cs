/*
 * Collection-activity panel whose widgets are resolved by child path in Awake; each setter writes
 * one value into those widgets. SetSuperAwardIcon is the one with logic. It uses the award type to
 * pick a path, a download channel and a picture type, then loads the final award's texture either
 * from an asset bundle or through the remote download helper.
 */
using UnityEngine;
using Protocol;
using Assets.UIRawResources.Script.Core;
using Assets.Scripts.Logical;
using Assets.UIRawResources.Script.Genral;
using Assets.Scripts.Common;

public class ActivityCollectPanel : MonoBehaviour
{
    #region Private Data

    private UILabel _titleLabel;
    private UITexture _strategyCollectIcon;   //达成额外集合条件奖励
    private UITexture _superCollectIcon;  //最终奖励
    private Transform _superFinishIcon;  //最终奖励完成图标
    private UILabel _strategyLabel;
    private UILabel _endTimeLabel;
    private UILabel _remarkLabel;   //附言
    private UILabel[] _curNumLabels;
    private UIGrid _norAwardGrid;   //额外条件奖励
    private UILabel _superAwardName;    //最终奖名字
    private UIGrid _superDescGrid;   //玩法内容
    private UITexture _superAwardIcon;   //最终奖品图标
    private UILabel _superCollectNumLabel;  //最终奖品集好
    #endregion
    /// <summary>
    /// 设置标题
    /// </summary>
    /// <param name="title"></param>
    public void SetTitle(string title)
    {
    }

    /// <summary>
    /// 设置集卡图标
    /// </summary>
    /// <param name="iconName"></param>
    public void SetCollectIcon(string iconName)
    {
    }

    /// <summary>
    /// 设置活动描述
    /// </summary>
    /// <param name="desc"></param>
    public void SetCollectDesc(string desc)
    {
    }

    /// <summary>
    /// 设置结束时间
    /// </summary>
    /// <param name="timedesc"></param>
    public void SetEndTime(string timedesc)
    {
        // Like the other setters, this relies on Awake having resolved the label first.
        _endTimeLabel.text = timedesc;
    }

    /// <summary>
    /// 设置备注
    /// </summary>
    /// <param name="remark"></param>
    public void SetRemark(string remark)
    {
        _remarkLabel.text = remark;
    }

    /// <summary>
    /// 设置活动活动卡数目
    /// </summary>
    /// <param name="num"></param>
    public void SetCurNum(int num)
    {
    }
    /// <summary>
    /// 设置最终奖励名称
    /// </summary>
    /// <param name="name"></param>
    public void SetSuperAwardName(string name)
    {
        _superAwardName.text = name;
    }

    /// <summary>
    /// 设置最终奖品描述
    /// </summary>
    /// <param name="desc"></param>
    public void SetSuperAwardDecs(string desc)
    {

    }

    /// <summary>
    /// 设置最终奖品图标
    /// </summary>
    /// <param name="icon"></param>
    public void SetSuperAwardIcon(MGROUP_CS_AWARD_TYPE type, string icon)
    {
        // Every case that reaches the load step overwrites this; the default case returns first.
        string mIconPath = string.Empty;
        // No initial value: definite assignment forces each case that falls through to the load
        // step to set both this and mPicType.
        int mIconType;
        UIYunDownLoadMgr.PicType mPicType;

        // MONEY and HEART prefer a configured path loaded as an asset bundle. They fall
        // back to the remote download using the icon argument. The other types use icon +
        // ".assetbundle" as an icon download.
        switch (type)
        {
            //优先从静态数据中读取资源路径，默认较慢的http资源服务器
            case MGROUP_CS_AWARD_TYPE.CS_AWARD_MONEY:
                mIconPath = GameParamManager.Get_award_icon_path((int)type);
                // Only null selects the remote fallback; any other returned string is used as an
                // asset bundle path.
                if (mIconPath == null)
                {
                    mIconPath = icon;
                    mIconType = UIYunDownLoadMgr.YUNDOWNLOAD;
                    mPicType = UIYunDownLoadMgr.PicType.WHOLETABLET;
                }
                else
                {
                    // The asset bundle branch below loads by path alone, so mIconType matters only
                    // on the download branch.
                    mIconType = UIYunDownLoadMgr.ASSETBUNDLE;
                    // __COUNT is not a picture type here but a marker that the dispatch below
                    // reads as "load from asset bundle".
                    mPicType = UIYunDownLoadMgr.PicType.__COUNT;
                }
                break;
            case MGROUP_CS_AWARD_TYPE.CS_AWARD_HEART:
                mIconPath = GameParamManager.Get_award_icon_path((int)type);
                if (mIconPath == null)
                {
                    mIconPath = icon;
                    mIconType = UIYunDownLoadMgr.YUNDOWNLOAD;
                    mPicType = UIYunDownLoadMgr.PicType.WHOLETABLET;
                }
                else
                {
                    mIconType = UIYunDownLoadMgr.ASSETBUNDLE;
                    mPicType = UIYunDownLoadMgr.PicType.__COUNT;
                }
                break;
            case MGROUP_CS_AWARD_TYPE.CS_AWARD_ROLE:
                // Example: icon "gift_a" becomes "gift_a.assetbundle", fetched on the ICON channel
                // as ICONPIC; role, precious and prop all follow this rule.
                mIconPath = icon + ".assetbundle";
                mIconType = UIYunDownLoadMgr.ICON;
                mPicType = UIYunDownLoadMgr.PicType.ICONPIC;
                break;
            case MGROUP_CS_AWARD_TYPE.CS_AWARD_PRECIOUS:
                mIconPath = icon + ".assetbundle";
                mIconType = UIYunDownLoadMgr.ICON;
                mPicType = UIYunDownLoadMgr.PicType.ICONPIC;
                break;

            case MGROUP_CS_AWARD_TYPE.CS_AWARD_PROP:
                mIconPath = icon + ".assetbundle";
                mIconType = UIYunDownLoadMgr.ICON;
                mPicType = UIYunDownLoadMgr.PicType.ICONPIC;
                break;

            default:
                // Unlisted types, such as CS_AWARD_DIAMOND, log an error and return without
                // touching the texture, which keeps its previous image.
                Assets.Scripts.Common.DebugHelper.LogError("set award icon failed");
                return;
        }

        // MONEY or HEART with a configured path land in the else branch; every other case that
        // gets here goes to the download helper with its channel and picture type.
        if (mPicType != UIYunDownLoadMgr.PicType.__COUNT)
        {
            UnityHelper.SetYunDownLoadTexture(_superAwardIcon, mIconPath, mIconType, mPicType);
        }
        else
        {
            UnityHelper.SetAssetBundleTexture(_superAwardIcon, mIconPath);
        }
    }

    /// <summary>
    /// 设置是否已经完成
    /// </summary>
    /// <param name="finish"></param>
    public void SetSuperAwardFinish(bool finish)
    {
    }

    /// <summary>
    /// 设置最终奖励集齐数目
    /// </summary>
    /// <param name="num"></param>
    public void SetSuperCollectNum(int num)
    {
        // Produces the same text as num.ToString(); for example, 12 gives "12".
        _superCollectNumLabel.text = string.Format("{0}",num);
    }
    void Awake()
    {
        // All lookups are paths relative to this panel, so each must match the prefab hierarchy.
        _titleLabel = ComponentGetHelper.GetLabel(this.transform, "TitleLabel");
        _strategyCollectIcon = ComponentGetHelper.GetTexture(this.transform, "NormalAward/ConditonDescLabel/Background/ItemIocon");
        _superCollectIcon = ComponentGetHelper.GetTexture(this.transform, "FinalAward/ItemIcon/IconLabel");
        // Kept as a bare Transform; Unity's FindChild yields null when the path is absent.
        _superFinishIcon = this.transform.FindChild("FinalAward/GoawayButton");
        _strategyLabel = ComponentGetHelper.GetLabel(this.transform, "DescScrollView/Label");
        _endTimeLabel = ComponentGetHelper.GetLabel(this.transform, "EndTimeValueLabel");
        _remarkLabel = ComponentGetHelper.GetLabel(this.transform, "RemarkLabel");
        _norAwardGrid = ComponentGetHelper.GetGrid(this.transform, "NormalAward");
        _superAwardName = ComponentGetHelper.GetLabel(this.transform, "FinalAward/GiftNameLabel");
        _superDescGrid = ComponentGetHelper.GetGrid(this.transform, "DescScrollView");
        // Same path as _superCollectIcon above, so both fields resolve to the texture at that
        // node.
        _superAwardIcon = ComponentGetHelper.GetTexture(this.transform, "FinalAward/ItemIcon/IconLabel");
        _superCollectNumLabel = ComponentGetHelper.GetLabel(this.transform, "SuperCollectNumLabel");
    }
    void OnDestroy()
    {
    }
}
