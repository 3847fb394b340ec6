/*
 * MonoBehaviour that runs an entity's scripted motion through a finite state machine over
 * MoveState and MoveMessage. Its handlers are named for flying to a destination, moving along the
 * Z curve, turning invisible and being destroyed. Messages arrive through its own SendMessage.
 * OnEntityStateChange matches Entity's event delegate and OnEntityModeDestory matches
 * EntityComponent's destroyed delegate, so both can listen to those classes. It caches the entity,
 * the component, their transform and collider, and the player's controller and transform.
 */
using Assets.Scripts.Common;
using UnityEngine;
using Assets.Scripts.Logical.GameModule.LevelEntity.Component;
using Object = System.Object;
using static Assets.Scripts.Logical.GameModule.LevelEntity.LevelEntityResource;
using Assets.Scripts.Logical.GameModule.LevelPlayMode.Cropper.Weapon;

/// <summary>
/// 存储数据跟动态展示动画挂钩
/// </summary>
public class EntityDynamicMoveScript : MonoBehaviour
{
    /// <summary>
    /// MoveStateCount comes after the five real states, so its value, 5, is their count.
    /// </summary>
    public enum MoveState
    {
        Initialize,
        ToState,
        CurveMoveState,
        InvisibleState,
        Destory,
        MoveStateCount
    }

    public enum MoveMessage
    {
        Start,
        Next,
        Invisible,
        Visible,           
        Destory
    }

    private const float YAddRate = 0.25f;
    private const float MagnetOffset = 0.49f;

    public AnimationCurve ZCurve;       //动态运动的曲线
    private float _zAccTime;
    public float FlyToTime = 0.5f;
    public bool IsSinCurve = false;   //y轴上方向飞行曲线方式切换

    /// <summary>
    /// Keyed by MoveState and MoveMessage, in the same way the EntityComponent machine is keyed by
    /// State and Message.
    /// </summary>
    private FiniteStateMachine<MoveState, MoveMessage> _fsm;
    private Entity _entity;
    private EntityComponent _entityCpt;
    private float _flySpeed;        
    private float _avAngle;
    private float _accAngle;
    private float _xMoveDistance;
    private float _curveFlySpeed;
    private Transform _entityTransform;
    private Collider _entityCollider;
    private AlicePlayerController _playerCtrl;
    private CoinAnimationController _coinAnimationController;
    private Transform _playerTrans;
    private Transform _effectGo;
    public float XDestDistance;
    public float YDestDistance;
    /// <summary>
    /// Private and not an override, because this class derives straight from MonoBehaviour, not
    /// from EntityComponent.
    /// </summary>
    void ConstructFsm()
    {
    }
    /// <summary>
    /// 收到消息之后的活动改变
    /// </summary>
    public void SendMessage(MoveMessage msg, Object userData = null)
    {
    }

    protected void Awake()
    {
    }

    protected void OnDestroy()
    {
    }
    /// <summary>
    /// EntityDynamicMoveScript 会与当前挂载的游戏对象的Transform进行数据的交换
    /// </summary>
    protected void Update()
    {
    }

    /// <summary>
    /// 交换数据打包之后使用
    /// </summary>
    public void OnEntityStateChange(Entity.EntityEventType e, Entity o, ref bool handled)
    {
    }

    /// <summary>
    /// Matches EntityComponent.OnEntityComponentDestroyed, so it can be added to a component's
    /// EntityComponentDestroyedEvent or to the static OnComponentDestroyed.
    /// </summary>
    public void OnEntityModeDestory(EntityComponent cmpt)
    {
    }

    void InitializeToFlyTo(Object userData)
    {
    }

    void FlyToDestination(Object userData)
    {
    }

    void ToCurveMoveState(Object userData)
    {
      
    }

    void CurveMove(Object userData)
    {
    }

    void ToInvisible(Object userData)
    {
    }

    void DoDstrory()
    {
    }

    void ToDestory(Object userData)
    {          
    }
}
