using System.Collections;
using Assets.Scripts.Common;
using Assets.Scripts.Logical.GameModule.LevelEntity;
using Assets.Scripts.Logical.GameModule.LevelEntity.Component;
using Assets.Scripts.Logical.GameModule.LevelEntity.EntityMove;
using static Assets.Scripts.Logical.GameModule.LevelEntity.LevelEntityResource;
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
    /// Raised when any entity component is destroyed, after its own EntityComponentDestroyedEvent.
    /// </summary>
    public static event OnEntityComponentDestroyed OnComponentDestroyed;

    /// <summary>
    /// The part of the entity this component plays; GetSpecifyComponent looks it up by this.
    /// </summary>
    public EntityComponentEventType EventType;

    /// <summary>
    /// The object that shows the entity, or null when the component is drawn by the entity's own
    /// prefab (IsPartOfParentPrefab).
    /// </summary>
    public GameObject RenderObject;

    public bool IsPartOfParentPrefab;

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
    /// Height of the entity's centre above its transform.
    /// </summary>
    public float CenterOffsetHeight;

    /// <summary>
    /// Height of the arc that StartParabolaMove flies above the straight line.
    /// </summary>
    private const float ParabolaHeight = 2f;

    private bool _magnetMode;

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

    public LevelEntityResource LevelEntityResource
    {
        get { return LevelEntityManager.Instance.Resource; }
    }

    /// <summary>
    /// Readies a copy for the magnet, which draws it to the player; returns the entity.
    /// </summary>
    public EntityComponent MagnetModeRecycle(bool magnetMode)
    {
        _magnetMode = magnetMode;
        return this;
    }

    /// <summary>
    /// The entity has reached the player: in magnet mode that takes it.
    /// </summary>
    public void MagnetModeFlyToPlayer()
    {
        if (_magnetMode)
            SendEntityMessage(Message.CommonCollide);
    }

    public void OnSimpleColliderTriggerEnter()
    {
        SendEntityMessage(Message.CommonCollide);
    }

    /// <summary>
    /// Flies from one position to another in the given time, on an arc above the straight line.
    /// </summary>
    public void StartParabolaMove(Vector3 from, Vector3 to, float time, bool worldSpace)
    {
        StartCoroutine(ParabolaMove(from, to, time, worldSpace));
    }

    private IEnumerator ParabolaMove(Vector3 from, Vector3 to, float time, bool worldSpace)
    {
        for (float elapsed = 0; elapsed < time; elapsed += Time.deltaTime)
        {
            float k = elapsed / time;
            SetMovePosition(from + (to - from) * k + Vector3.up * (4 * ParabolaHeight * k * (1 - k)), worldSpace);
            yield return null;
        }
        SetMovePosition(to, worldSpace);
    }

    private void SetMovePosition(Vector3 position, bool worldSpace)
    {
        if (worldSpace)
            transform.position = position;
        else
            transform.localPosition = position;
    }

    protected void Awake()
    {
    }

    protected void OnDestroy()
    {
        if (EntityComponentDestroyedEvent != null)
            EntityComponentDestroyedEvent(this);
        if (OnComponentDestroyed != null)
            OnComponentDestroyed(this);
    }

    protected virtual void ConstructFsm()
    {
    }

    protected virtual void Destruct()
    {
    }
}
