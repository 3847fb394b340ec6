/*
 * Singleton holding one reference per activity panel type (center, detail, daily login,
 * collection, quest, condition, first recharge, give-for-recharge and announcement detail) and two
 * root GameObjects. Other code calls its public methods to refresh finished counts, react to the
 * daily login panel closing, take down individual panels and open the announcement detail from a
 * clicked GameObject.
 */
using UnityEngine;
using Assets.Scripts.Common;
using Assets.UIRawResources.Script.Genral;
using Assets.UIRawResources.Script.Core;
using NetMsg = Protocol;
using Assets.Scripts.Common.FunctionQueue;
using Assets.Scripts.Logical.ControlFlow;


/// <summary>
/// 活动界面实现层
/// </summary>
public class ActivityUIImpl : Singleton<ActivityUIImpl>
{
    /// <summary>
    /// The panel fields are private, so all access from outside goes through the public methods.
    /// </summary>
    private ActivityCenterPanel _centerPanel;
    private ActivityDetailPanel _activityDetailPanel;
    private DailyLoginActivity _dailyLogin;
    private ActivityCollectPanel _collectPanel;
    private QuestActivityPanel _questPanel;
    private ConditionActivityPanel _conditonPanel;
    private FirstRechargeActivityPanel _firstRechargePanel;
    private GiveForRechargeActivityPanel _giveForRechargePanel;
    private AnnounceDetailPanel _announceDetailPanel;

    private GameObject _globalRoot;   //全局UI节点
    private GameObject _hallRoot; //大厅UI节点
    /// <summary>
    /// 反初始化
    /// </summary>
    public void UnInitialize()
    {
    }

    /// <summary>
    /// 刷新活动中活动的数目
    /// </summary>
    public void RefreshActivityFinishNum()
    {
    }

    /// <summary>
    /// 销毁活动详情界面
    /// </summary>
    public void DestoryActivityDetailPanel()
    {
       
    }
    /// <summary>
    /// 成功领取每日登陆的奖励回调
    /// </summary>
    /// <param name="panel"></param>
    public void OnCloseDailyLoginPanel(DailyLoginActivity panel)
    {
        
    }
    /// <summary>
    /// 销毁集卡界面
    /// </summary>
    public void DestoryCollectPanel()
    {
        
    }

    /// <summary>
    /// 销毁问卷调查界面
    /// </summary>
    public void DestoryQuestActivityPanel()
    {
        
    }
    /// <summary>
    /// 销毁首冲活动界面
    /// </summary>
    public void DestoryFirstRechargePanel()
    {

    }

    /// <summary>
    /// 销毁充值送礼活动界面
    /// </summary>
    public void DestoryGiveForRechargePanel()
    {
    }
    /// <summary>
    /// 销毁条件领取活动界面
    /// </summary>
    public void DestoryConditionActivityPanel()
    {
        
    }

    /// <summary>
    /// 销毁公告详情界面
    /// </summary>
    public void DestoryAnnounceDetailPanel()
    {
        
    }
    /// <summary>
    /// 打开公告详情界面
    /// </summary>
    public void OnClickAnnounceDetailPanel(GameObject obj)
    {
        
    }
}
