/*
 * Holds QTE configuration and the play mode that runs it. QTESequenceInfo is built from a
 * RESINFO.ResQTESequenceInfo and stores its numbers in IntCrypto and FloatCrypto wrappers, with
 * arrays for time, judge and money. QTE implements ILevelPlayMode with lifecycle calls and keeps
 * config tables, a public StateMachine, and the common and QTE level states. It reports outward
 * through four public delegate fields: retaining items, boss attack, boss follow, and leaving.
 */
using Assets.Scripts.Common;
using Assets.Scripts.Common.Security.BaseDataTypes;
using Assets.Scripts.Logical.GameModule.LevelCamera;
using Assets.Scripts.Logical.GameModule.LevelPlayMode;
using UnityEngine;

/// <summary>
/// One sequence entry, made of id, type and parameter as IntCrypto, an additive interval as
/// FloatCrypto, a string parameter, and the Time, Judge and Money arrays.
/// </summary>
public class QTESequenceInfo
{
    public IntCrypto dwQTESeqID;
    public IntCrypto dwQTESeqType;
    public IntCrypto dwQTESeqParam;
    public FloatCrypto fQTESeqAddtiveInterval;
    public string QTESeqAddtiveParam;
    public FloatCrypto[] Time;
    public IntCrypto[] Judge;
    public IntCrypto[] Money;

    public QTESequenceInfo(RESINFO.ResQTESequenceInfo info)
    {
    }
}

public class QTE : ILevelPlayMode
{
    /// <summary>
    /// QTE标记为完成后，所有清除包袱的地方调用这个接口，外部接了之后去清除包袱
    /// </summary>
    public delegate void OnRetainQteItem(int param);

    /// <summary>
    /// QTE的某一节起打boss的命令触发后外部实际
    /// </summary>
    public delegate void OnFireBossAttack(int att);

    /// <summary>
    /// A callback carrying how the boss follows, the node to follow and a smoothing time;
    /// InQTENormalState.HandleFireBossFollow matches this shape.
    /// </summary>
    public delegate void OnFireBossFollow(BossFollowType followType, GameObject followNode, float smoothTime);
    /// <summary>
    /// Qte离开的时候会调用这个回调
    /// </summary>
    public delegate void OnLeaveQte(int param);

    /// <summary>
    /// None is the first member, so it has the value 0 and is the default for an unset field of
    /// this type.
    /// </summary>
    public enum BossFollowType
    {
        None,
        FollowPlayer,
        NotFollow,
        FollowNode
    }

    /// <summary>
    /// PerfectScore is the only member and is given the value 1 explicitly, so 0 has no name in
    /// this enum.
    /// </summary>
    public enum BaseConfigType
    {
        PerfectScore = 1,
    }

    /// <summary>
    /// These delegate fields are never assigned here, so each stays null until a subscriber adds a
    /// handler with += and must be checked before it is invoked.
    /// </summary>
    public OnRetainQteItem OnRetainQteItemDeleg;
    public OnFireBossAttack OnFireBossAttackDeleg;
    public OnLeaveQte OnLeaveQteDeleg;
    public OnFireBossFollow OnFireBossFollowDeleg;

    /// <summary>
    /// Config tables kept as arrays: raw resource records for QTEs and converted QTESequenceInfo
    /// entries for sequences.
    /// </summary>
    private RESINFO.ResQTEInfo[] _qteInfos;
    private QTESequenceInfo[] _qteSequenceInfos;
    //通用配置
    private RESINFO.ResQTEBaseConfig[] _qteBaseConfigs;
    //内部状态机
    public StateMachine StateMachine;
    /// <summary>
    /// The level states, the driver object and the backgrounds are private, and outside code
    /// reaches the backgrounds only through the write-only SceneBackGrounds property.
    /// </summary>
    private CommonLevelState _commonLevelState;
    private QTELevelState _qteLevelState;
    private UnityEngine.GameObject _qteStateDriver;
    /// <summary>
    /// The Triggered getter returns this field.
    /// </summary>
    private bool _triggered;
    private GameObject[] _sceneBackGrounds;

    /// <summary>
    /// 是否被触发
    /// </summary>
    public bool Triggered
    {
        get { return _triggered; }
        set { }
    }

    /// <summary>
    /// 场景的背景，全黑用的物件
    /// </summary>
    public GameObject[] SceneBackGrounds
    {
        set { }
    }

    /// <summary>
    /// QTE初始化
    /// </summary>
    public void Initialize(){
    }

    /// <summary>
    /// QTE销毁
    /// </summary>
    public void UnInitialize(){
    }

    /// <summary>
    /// QTE开始
    /// </summary>
    public void Start(){
    }

    /// <summary>
    /// QTE结束
    /// </summary>
    public void Stop(){
    }

    /// <summary>
    /// QTE暂停逻辑
    /// </summary>
    public void Pause(){
    }

    /// <summary>
    /// QTE继续
    /// </summary>
    public void Resume(){
    }

    public void LevelItemTriggered(object param){
    }

    /// <summary>
    ///  QTE离开
    /// </summary>
    public void LeaveWholeQte(int param = 200){
    }

    /// <summary>
    /// 捡取Trigger
    /// </summary>
    public void OnQteTriggered(int qteId, Vector3 qteControllerPos){
    }
}
