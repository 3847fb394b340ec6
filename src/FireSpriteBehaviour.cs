/*
 * A Unity component that drives one fire sprite through a state machine over None, Born, Wander,
 * Collecting and Collected, with one transition for each step in that order. Reset restarts it
 * from a given position. Speed, amplitude and frequency are public tuning values, and the three
 * effect objects are set in the Inspector.
 */
using Assets.Scripts.Common;
using Assets.Scripts.GameSystem;
using Assets.Scripts.Logical.Player;
using UnityEngine;
using uSequencer;

public class FireSpriteBehaviour : MonoBehaviour
{
    public float FireSpriteSpeed = 1.0f;
    public float FireSpriteAmplitude = 1.0f;
    public float FireSpriteFrequency = 1.0f;

    public UnityEngine.Object BornEffect;
    public UnityEngine.Object CollectingEffect;
    public UnityEngine.Object CollectedEffect;

    private Transform _transform;
    private float _time = 0.0f;

    private GameObject _bornEffectObject = null;
    private GameObject _collectionEffectObject = null;

    /// <summary>
    /// Five real states, 0 to 4; FireSpriteStateCount, 5, is the count handed to the machine's
    /// constructor.
    /// </summary>
    public enum FireSpriteState : int
    {
        None = 0,
        Born,
        Wander,
        Collecting,
        Collected,
        FireSpriteStateCount,
    }

    protected enum FireSpriteStateTransition : int
    {
        Init2Born = 0,
        Born2Wander,
        Wander2Collecting,
        Collecting2Collected,
    }

    protected FiniteStateMachine<FireSpriteState, FireSpriteStateTransition> StateMachine =
        new FiniteStateMachine<FireSpriteState, FireSpriteStateTransition>(FireSpriteState.FireSpriteStateCount);

    protected void Awake()
    {
    }

    /// <summary>
    /// Sets the global state back to None before performing Init2Born, so the born transition
    /// begins from the init state; the start position travels with the transition inside
    /// UsrTransitionData, next to a 0.
    /// </summary>
    public void Reset(Vector3 start)
    {
        //set state back to init
        StateMachine.ChangeGlobalStateTo(FireSpriteState.None);

        //start to the born state
        StateMachine.PerformTransition(FireSpriteStateTransition.Init2Born, new UsrTransitionData(0, start));
    }
    public bool Test;
    /// <summary>
    /// Update and OnTriggerEnter are Unity messages, called each frame and when another collider
    /// enters this object's trigger.
    /// </summary>
    protected void Update()
    {
    }

    protected void OnTriggerEnter(Collider other)
    {
    }

    protected void Init2Born(object usrData)
    {
    }

    protected void DelBornEffect()
    {
    }

    protected void DelCollectionEffect()
    {
    }

    protected void DoChangeBorn2Wander()
    {
    }

    protected void Wander2Collecting(object usrData)
    {
    }

    private void OnWander(object usrData)
    {
    }
}
