/*
 * Moves an entity through a to-and-fro pickup motion using a finite state machine. Start takes
 * Initialize to ToState. Next steps ToState to StayState, then to ReturnState, and back to
 * ToState, while Next from Initialize goes straight to Destory. A Destory message from any moving
 * state ends in Destory, which then absorbs every message. The stay and return steps advance
 * themselves through Invoke timers. Leaving ToState needs either OnReachDestination or the Next
 * that InitializeToFlyTo sends. SchedulerUpdate forwards per-frame work to the current state.
 */
using UnityEngine;
using Assets.Scripts.Common;

public class EntityToFroMoveScript : MonoBehaviour
{
    public enum MoveState
    {
        Initialize = 0, 
        ToState, 
        StayState, 
        ReturnState, 
        Destory, 
        MoveStateCount
    }

    public enum MoveMessage
    {
        Start, 
        Next, 
        Destory, 
        StayAndFlyBack
    }

    /// <summary>
    /// Keyed by MoveState and MoveMessage; ConstructFsm sizes it with MoveStateCount, which equals
    /// 5, the number of states before it.
    /// </summary>
    private FiniteStateMachine<MoveState, MoveMessage> _fsm;
    private float _flySpeed = 0;
    private Transform _entityTransform;
    private EntityComponent _entityComponentCpt;
    private EntitySimpleCollider _entitySimpleCollider;

    private Transform _effectGo = null;

    private const float BackStartSpeed = 0;
    private const float BackAddSpeed = 70;

    private const float MagnetOffset = 0.49f;

    public float FlyToTime = 0.5f;
    public float StayTime = 0.5f;

    protected void Awake()
    {
        _entityComponentCpt = GetComponent <EntityComponent>();
        _entityTransform = transform;
        _entitySimpleCollider = GetComponent <EntitySimpleCollider>();
        if (_entitySimpleCollider != null)
        {
            // Hands the entity component to the collider so its hits reach
            // OnSimpleColliderTriggerEnter; without an EntitySimpleCollider on this object, the
            // step is skipped.
            _entitySimpleCollider.EntityComponent = _entityComponentCpt;
        }
        ConstructFsm();
    }

    protected void OnDestroy()
    {
        _entityComponentCpt = null;
        _entitySimpleCollider = null;
    }

    public void OnEntityStateChange(Entity.EntityEventType e, Entity o, ref bool handled)
    {
        
    }

    private void ConstructFsm()
    {
        _fsm = new FiniteStateMachine<MoveState, MoveMessage>((int) MoveState.MoveStateCount);

        _fsm.SetTransition(MoveState.Initialize, MoveMessage.Start, MoveState.ToState, InitializeToFlyTo);
        _fsm.SetTransition(MoveState.Initialize, MoveMessage.Next, MoveState.Destory, ToDestory);

        _fsm.SetTransition(MoveState.ToState, MoveMessage.Next, MoveState.StayState, FlyToStay);
        _fsm.SetTransition(MoveState.ToState, MoveMessage.Destory, MoveState.Destory, ToDestory);

        _fsm.SetTransition(MoveState.StayState, MoveMessage.Next, MoveState.ReturnState, StayToFlyBack);
        _fsm.SetTransition(MoveState.StayState, MoveMessage.Destory, MoveState.Destory, ToDestory);

        _fsm.SetTransition(MoveState.ReturnState, MoveMessage.Next, MoveState.ToState, FlyToPlayer);
        _fsm.SetTransition(MoveState.ReturnState, MoveMessage.Destory, MoveState.Destory, ToDestory);

        // Destory answers both messages with DoNothing, so a late Next or Destory, such as one
        // from a pending StayEnded timer, leaves the machine where it is.
        _fsm.SetTransition(MoveState.Destory, MoveMessage.Next, MoveState.Destory, DoNothing);
        _fsm.SetTransition(MoveState.Destory, MoveMessage.Destory, MoveState.Destory, DoNothing);
        // ToDestory is registered here as the enter callback of Destory as well as the action of
        // each transition into it.
        _fsm.SetOnEnterCallback(MoveState.Destory, ToDestory);

        _fsm.ChangeGlobalStateTo(MoveState.Initialize);
    }

    /// <summary>
    /// Overloads Component.SendMessage by parameter type: a MoveMessage argument reaches the state
    /// machine instead of Unity's name-based messaging.
    /// </summary>
    public void SendMessage(MoveMessage msg, object userData = null)
    {
        _fsm.PerformTransition(msg, userData);
    }

    /// <summary>
    /// Not one of Unity's message names, so it runs only when some scheduler calls it.
    /// </summary>
    protected void SchedulerUpdate()
    {
        _fsm.CurrentStateOnUpdate();
    }

    private void ToDestory(object userData)
    {
        if (_effectGo != null)
        {
            // Turning emission off lets particles already spawned finish their lifetime instead of
            // vanishing at once.
            ParticleSystem[] particles = _effectGo.GetComponentsInChildren <ParticleSystem>();
            for (int i = 0; i < particles.Length; i++)
            {
                particles[i].enableEmission = false;
            }
        }
    }

    private void InitializeToStayFlyBack(object userData)
    {
        
    }

    private void InitializeToFlyTo(object userData)
    {
        _entityTransform.gameObject.layer = Define.LayerCont.PickupLevelItem;
        // Sends Next from inside the transition action rather than waiting for OnReachDestination.
        _fsm.PerformTransition(MoveMessage.Next);
    }

    /// <summary>
    /// Only ToState and ReturnState react; in any other state the call is ignored.
    /// </summary>
    public void OnReachDestination()
    {
        switch (_fsm.GetCurrentState())
        {
            case MoveState.ToState:
                _fsm.PerformTransition(MoveMessage.Next);
                break;

            case MoveState.ReturnState:
                _fsm.PerformTransition(MoveMessage.Next);
                break;
        }
    }

    private void FlyToStay(object userData)
    {
        // Uses an EntitySimpleCollider on the same object; Awake only wires it when present, so
        // this line skips it when absent.
        if (_entitySimpleCollider != null)
        {
            _entitySimpleCollider.CustomCollider.CCHeight = _entityComponentCpt.CenterOffsetHeight;
        }
        // With the default StayTime of 0.5, both tweens last 0.5 s, and the StayEnded timer fires
        // at 0.49 + 0.5 = 0.99 s.
        TweenPosition.Begin(_entityTransform.gameObject, StayTime, _entityTransform.localPosition, 0.49f);
        TweenRotation.Begin(_entityTransform.gameObject, StayTime, _entityTransform.localRotation, Define.LocalRotateZeroQuat);
        // The stay ends with the hover tween.
        Invoke("StayEnded", 0.49f + StayTime);
    }

    /// <summary>
    /// Called through Invoke by its name string, so renaming it leaves the timer calling nothing.
    /// </summary>
    private void StayEnded()
    {
        _fsm.PerformTransition(MoveMessage.Next);
    }

    private void DoNothing(object userData)
    {
    }

    private void LeaveStay()
    {
        _fsm.PerformTransition(MoveMessage.Destory);
    }

    private void StayToFlyBack(object userData)
    {
        TweenPosition.Begin(_entityTransform.gameObject, _entityTransform.localPosition, Define.LocalPositionZero, 0.5f);
        // After the 0.5 s tween, OnReachDestination finds ReturnState and sends Next, which runs
        // FlyToPlayer and returns to ToState; this also depends on the method name string.
        Invoke("OnReachDestination", 0.5f);
    }

    /// <summary>
    /// Parented to the player first, then placed at its local origin, so it sits on the player.
    /// </summary>
    private void FlyToPlayer(object userData)
    {
        _entityTransform.parent = AlicePlayerController.mInstance.transform;
        _entityTransform.localPosition = Define.LocalPositionZero;
        _entityComponentCpt.MagnetModeFlyToPlayer();
    }
}
