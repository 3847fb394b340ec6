using Assets.Scripts.Common;
using Assets.Scripts.Logical.Character.AliceInputManager;
using Assets.Scripts.Logical.GameModule.LevelEntity.Component;
using Assets.Scripts.Logical.GameModule.LevelEntity.EntityMove;
using Assets.Scripts.Logical.GameModule.LevelEntity.LevelEntityResource;
using UnityEngine;

public class EntityComponent : MonoBehaviour
{
    /// <summary>
    /// EntityStateCount only counts the states. Keep it last and add real states above it.
    /// </summary>
    public enum State
    {
        Initialize,
        Appear,
        Idle,
        Attack,
        Destroy,
        BeatBack,

        EntityStateCount,
    }

    /// <summary>
    /// Messages that drive the Fsm; each transition is keyed by the current state and one of these.
    /// </summary>
    public enum Message
    {
        Show,
        ShowEnd,
        AttackCollide,          //攻击碰撞
        AttackEnded,
        CommonCollide,          //普通碰撞
        SkillPunchCommonCollide,//技能拳碰撞
        PunchCommonCollide,     //拳碰撞
        TreadCommonCollide,     //踩碰撞
        MoveEnd,                //移动结束
        InvokeDestroy,          //请求销毁
        GodKillInvokeDestroy    //徒手销毁
    }

    public delegate void OnEntityComponentDestroyed(EntityComponent cmpt);

    /// <summary>
    /// Serialized per prefab; EntityComponentDataBase carries a field of the same name for spawn
    /// data.
    /// </summary>
    [SerializeField]
    public bool SkipAppearAnimation = false;

    public uint ResId;
    public ModelData ModelData;
    protected FiniteStateMachine<State, Message> Fsm;
    /// <summary>
    /// Null until InitEntityData supplies data. Subclasses reading it must handle null.
    /// </summary>
    protected EntityComponentDataBase ComponentData = null;
    protected bool DisableCollider = false;
    public EntityMoveComponent MoveComponent;        

    /// <summary>
    /// Raised when the component is destroyed. Listeners should unsubscribe, or the component keeps
    /// them referenced.
    /// </summary>
    public event OnEntityComponentDestroyed EntityComponentDestroyedEvent;

    /// <summary>
    /// Write-only; only subclasses read DisableCollider.
    /// </summary>
    public bool IsDisableCollider
    {
        set { DisableCollider = value; }
    }

    /// <summary>
    /// 注册EntityComponent同Entity.cs逻辑类相同的数据
    /// </summary>
    public virtual void InitEntityData(EntityMoveData moveData, EntityComponentDataBase data)
    {
    }

    /// <summary>
    /// 在 EntityComponent 重新被使用时被调用
    /// </summary>
    public virtual void Use(uint resId, ModelData modelData)
    {
    }

    /// <summary>
    /// 在 EntityComponent 被回收时被调用
    /// </summary>
    public virtual void Recycle()
    {
    }

    public void SendEntityMessage(Message msg, object userData = null)
    {
    }

    protected void Awake()
    {
    }

    protected virtual void ConstructFsm()
    {
    }

    protected virtual void Destruct()
    {
    }
}
