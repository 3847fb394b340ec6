/*
 * Moves a pet and its master during a revive. CatchMasterTo stores the target position and the
 * reviveOrGrab flag and sets the Revive state; the next Update acts once, returning the state to
 * Floating, raising ReviveToHighestEvent only when reviveOrGrab is true, placing both pet and
 * master at the target and raising ReviveCompletedEvent. AutoRun and NoControl only switch the
 * state between Floating and OutControl, and skills subscribe to the cast-skill events to learn
 * when the pet reaches a target or flies back.
 */
using System.Collections.Generic;
using Assets.Scripts.Common;
using UnityEngine;

public partial class FlyPetController : PetController
{
    public struct Probability
    {
        public int From;
        public int To;

        public Probability(int from, int to)
        {
            From = from;
            To = to;
        }
    }

    public delegate void CastSkillFlyToTargetDelg(Vector3 position);

    public delegate void CastSkillBackToMaster();

    public delegate void OnReachRevivePosition();

    public delegate void OnReviveCompleted();

    public delegate void OnReviveToHighest();

    private enum CastSkillControlMessage
    {
        FlyToTarget,
        StayAtTarget,
        BackingHost,
        Done,
    }

    private enum CastSkillEnvironment
    {
        Start,
        Flying,
        Staying,
        Backing,

        CastSkillEnvironmentStateCount
    }

    public enum PetState
    {
        Floating,
        Show,
        CastSkill,
        Revive,
        FlyingToRevivePos,
        OutControl,
    }

    private enum ReviveControlMessage
    {
        Next,
    }

    private enum ReviveEnvironment
    {
        Start,
        FlyToMaster,
        StayForMoment,
        CatchingToRebornZoneHighest,
        CatchingToRebornZone,

        RevieEnvironmentStateCount
    }

    private const float FloatingTime = 5f;
    private const float ReviveDeltaTime = 0.02f;

    private Transform _masterTransform;
    public AlicePlayerController AlicePlayerController;
    private bool _initialized;
    private float _dynamicReviveSpeed;
    /// <summary>
    /// Maps an action name to a From and To pair.
    /// </summary>
    private Dictionary<string, Probability> _randomActionProbTable;
    private PetState _petState;
    private float _timeToChangeState;
    private float _castSkillTiming;
    private CastSkillEnvironment _castState;
    private FiniteStateMachine<CastSkillEnvironment, CastSkillControlMessage> _castSkillFsm;
    private FiniteStateMachine<ReviveEnvironment, ReviveControlMessage> _reviveFSM;
    private bool _reviveOrGrab;
    private float _catchMasterTime;

    public event CastSkillFlyToTargetDelg CastSkillFlyToTargetEvent;
    public event CastSkillBackToMaster CastSkillBackToMasterEvent;
    public event OnReviveCompleted ReviveCompletedEvent;
    public event OnReviveToHighest ReviveToHighestEvent;
    public event OnReachRevivePosition ReachedRevivePositionEvent;

    private Vector3 _revivePosition;

    /// <summary>
    /// The pet's scale when it is not casting; a skill matches it to the entity it replaced.
    /// </summary>
    public float OriginalScaling = 1f;

    public void ChangeMaster(Assets.Scripts.Logical.Player.Role newMaster)
    {
        Master = newMaster;
    }

    /// <summary>
    /// Lets the pet float after its master on its own.
    /// </summary>
    public void AutoRun()
    {
        _petState = PetState.Floating;
    }

    public void NoControl()
    {
        _petState = PetState.OutControl;
    }

    /// <summary>
    /// Takes the master to the revive position on the next frame: reviving (not grabbing) first
    /// tells ReviveToHighestEvent, and ReviveCompletedEvent follows on arrival.
    /// </summary>
    public void CatchMasterTo(Vector3 revivePosition, bool reviveOrGrab)
    {
        _revivePosition = revivePosition;
        _reviveOrGrab = reviveOrGrab;
        _petState = PetState.Revive;
    }

    public void ForceFlashToPosition(Vector3 position)
    {
        // Moves the pet at once, with no flight.
        transform.position = position;
    }

    private void Update()
    {
        // Only a pending revive does anything; every other state returns at once.
        if (_petState != PetState.Revive)
        {
            return;
        }

        // The state is reset first, so the revive runs only once per CatchMasterTo.
        _petState = PetState.Floating;
        if (_reviveOrGrab && ReviveToHighestEvent != null)
        {
            ReviveToHighestEvent();
        }
        transform.position = _revivePosition;
        // Master must be set before a revive, because its transform is moved here.
        Master.RoleTransform.position = _revivePosition;
        if (ReviveCompletedEvent != null)
        {
            ReviveCompletedEvent();
        }
    }
}
