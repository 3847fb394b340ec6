/*
 * Player behaviour for punching, built on a state machine over PunchControlState with StartPunch
 * and Next transitions. Methods named for Waiting to T1, T1 to T2, T2 to T3 and T3 to Waiting sit
 * beside a forced return to Waiting from each T state. The class also keeps attached models and
 * effect handles by name, punch feel data, a combo counter and crypto-typed perfect punch and
 * combo counts.
 */
using Assets.Scripts.Common;
using Assets.Scripts.Common.Security.BaseDataTypes;
using Assets.Scripts.Framework;
using Assets.Scripts.Logical.Character.Config;
using UnityEngine;
using System.Collections.Generic;

public class PunchController : PlayerBehaviorController
{
    /// <summary>
    /// Lets an outside handler add to the punch show, given the current state and the player
    /// controller.
    /// </summary>
    public delegate void ExtraPunchShow(PunchControlState controlState, AlicePlayerController playerController);
    private readonly Dictionary<string, GameObject> _attachModels = new Dictionary<string, GameObject>();
    private readonly Dictionary<string, uint> _effectData = new Dictionary<string, uint>();
    private readonly PunchComboCounter _punchComboCounter;

    /// <summary>
    /// States 0 to 3 are real states. PunchStateCount is 4, which counts them rather than naming
    /// one.
    /// </summary>
    public enum PunchControlState
    {
        PunchWaiting = 0,
        PunchT1 = 1,
        PunchT2 = 2,
        PunchT3 = 3,
        PunchStateCount = 4,
    }

    private enum PunchControlTransition
    {
        StartPunch,
        Next,
    }

    /// <summary>
    /// Its type parameters allow only PunchControlState values and the two transitions.
    /// </summary>
    private readonly Assets.Scripts.Common.FiniteStateMachine<PunchControlState, PunchControlTransition> _punchStateMachine;

    public bool CanLockYVelocity;

    private GameObject _attachModel;

    private int _lockForJumpCmd;

    private bool _lockWhenFloatting;
    private bool _punchGoing;
    private string _punchingAnimation;
    private float _punchingStartTime;

    private float[] _externalPunchFeel;
    private readonly RESINFO.ResRolePunchFeel _punchFeel;

    /// <summary>
    /// Both start at zero through the crypto types' implicit conversion from an integer literal.
    /// </summary>
    public ByteCrypto PerfectPunchEveryTime = 0;
    public UintCrypto PunchingComboCount = 0;

    private GameObject _cropperWeapon;
    private GameObject _cropperBox;
    private ExtraPunchShow _extraPunchShowDeleg;

	public void SetExternalPunchFeel(float[] feelData)
	{
	}

	public GameObject CropperWeapon {
		set {
		}
	}

	public GameObject CropperBox {
		set {
		}
    }

    public PunchConfig.RolePunchInfos PunchInfo { get; private set; }
    public float AttackDistance { get; private set; }

    public Vector3 PunchingStartPosition {
		set {
		}
	}

	public ExtraPunchShow ExtraPunchShowDeleg {
		set {
		}
	}

	public void OnPlayerTouchRoad()
	{
	}

	/// <summary>
	/// Takes the velocity by ref, so it changes the caller's vector in place instead of returning a
	/// new one.
	/// </summary>
	public void ModifyPlayerVelocity(ref Vector3 velocity, Vector3 forward, bool floatting)
	{
	}

	public void Punch()
	{
	}

	public void Evaluate(Vector3 monsterPosition)
	{
	}

	public void EvaluateFake()
	{
	}

    public void ShowHitEffect(Vector3 position, Quaternion rot) {
    }

    public void ShowTargetEffect(Vector3 position) {
    }

    public void PunchShow() {
    }

    protected void WaitingToT1(object userData) {
    }

    public void SetAttachModelActive(bool isActive) {
    }

    public void ActivePunchBox(bool active) {
    }

    protected void T1ToT2(object userData) {
    }

    protected void T2ToT3(object userData) {
    }

    public void PunchShowStop() {
    }

    protected void T3ToWaiting(object userData) {
    }

    protected void ForceT1ToWaiting(object usrData) {
    }

    protected void ForceT2ToWaiting(object usrData) {
    }

    protected void ForceT3ToWaiting(object usrData) {
    }

    protected void OnTimer() {
    }

    protected void OnFrameStartPunch() {
    }

    private void EmitPunchEffect(uint effHandle, Transform parent, bool isWorld) {
    }

    /// <summary>
    /// Takes a uint handle, the same value type that _effectData stores.
    /// </summary>
    private void EmitEffect(uint effHandle, Vector3 position, Quaternion rot) {
    }

	public override void OnDestroy()
	{
	}
}
