/*
 * Drives a runner character's movement by linking a Unity component to a DAnimationController
 * state graph. Awake gathers the capsule collider and the animation controller. Start then finds
 * the attach points under Model/Root, builds the probe, the command pump and the behaviour
 * controllers, hooks PlayerUpdate to the animation's loop event and finally raises
 * OnInitializedEvent. The behaviour controllers in _behaviorControllers get a back reference to
 * this component and are torn down in reverse order on destroy. The animation sends text commands
 * back through cmdTest, which can rescale node speeds, switch facing nodes or record kick nodes in
 * ControllerData.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Assets.Scripts.Common;
using Assets.Scripts.Common.Security.BaseDataTypes;
using Assets.Scripts.Framework.Animation;
using Assets.Scripts.Framework.CustomCollisionModule;
using Assets.Scripts.Logical.Character;
using Assets.Scripts.Logical.Character.SubBehaviour;
using UnityEngine;
using Stopwatch = System.Diagnostics.Stopwatch;

public class AlicePlayerController : MonoBehaviour
{
	/// <summary>
	/// Same value as PlayerEnvProbe.DeltaGround.
	/// </summary>
	private const float DeltaGround = 0.2f;

	/// <summary>
	/// Its members count from 0 to 6 in declaration order, and SetupMotionDelegate ties the
	/// BonusTime nodes to numbers in this range under the BonusTimeState context key, for example 4
	/// for BonusTime_KeepGoing.
	/// </summary>
	public enum BonusTimeStage
	{
		None,
		Prepare,
		Flyup,
		Drop,
		Flying,
		Flydown,
		Falling
	}

	public delegate void FreePunchVelocityLockDelg();

	public delegate void OnEnterPlayerDeathState();

	public delegate void OnLeaveJumpN(int jumpCounter);

	public delegate void OnPlayerControllerInitialized();

	/// <summary>
	/// Carries the controller together with its state before and after a change.
	/// </summary>
	public delegate void OnPlayerStateChanged(AlicePlayerController ctrler, AlicePlayerController.PlayerState oldState, AlicePlayerController.PlayerState newState);

	public delegate void OnPlayerTouchRoad();

	public delegate void OnTouchMechanismEvent();

	/// <summary>
	/// Argument type of MotionOutControl and MotionSelfControl.
	/// </summary>
	public enum OutControlReason
	{
		SwingRope,
		AngleSwingRope,
		Tightrope,
		Hangring,
		Revive,
		Grab,
		Qte,
		MonsterCropperRun,
		MonsterCropperSwitch,
		Swan
	}

	/// <summary>
	/// Start puts the controller in Running.
	/// </summary>
	public enum PlayerState
	{
		Running,
		Jumping,
		Catching,
		Punching,
		Ejecting,
		Floating,
		BonusTime,
		RideLevel,
		SteppedMonsterJump,
		Free
	}

	/// <summary>
	/// Same members and numbering as BonusTimeStage, and SetupMotionDelegate uses numbers in this
	/// range under the RideLevelState context key.
	/// </summary>
	public enum RideLevelStage
	{
		None,
		Prepare,
		Flyup,
		Drop,
		Flying,
		Flydown,
		Falling
	}

	/// <summary>
	/// Also the type of PlayerEnvProbe.RunningOnRoadType.
	/// </summary>
	public enum RunningOnRoadType
	{
		Null,
		NormalRoad,
		VerticalRoad
	}

	/// <summary>
	/// The controller created last.
	/// </summary>
	public static AlicePlayerController mInstance;

	private PlayerBehaviorControllerFactory _behaviorControllerFactory;

	/// <summary>
	/// Filled by AddBehaviourControllers during Start and emptied from the end in OnDestroy.
	/// </summary>
	private List<PlayerBehaviorController> _behaviorControllers;

	public PunchController PunchBehaviorController;

	private SwitchBTController _switchBTController;

	private SwitchRideLevelController _switchRideLevelController;

	private EjectController _ejectController;

	private JumpNController _jumpNController;

	/// <summary>
	/// Created in Start with this controller; EnableControlCommand, BreakCommandConnection and
	/// ReconnCommand all go through it.
	/// </summary>
	private PlayerCommandPump _playerCommandPump;

	/// <summary>
	/// Created in Start with this controller, after the attach points are found.
	/// </summary>
	private PlayerEnvProbe _playerEnvProbe;

	private Jump1Controller _jump1Controller;

	private bool _motionOffset;

	private float _motionOffsetTime;

	public float RunBlendFactor;

	public float PlayRatio;

	/// <summary>
	/// Found among the children in Awake; Start uses it without a null check, so the model must
	/// carry a DAnimationController.
	/// </summary>
	protected DAnimationController _animation;

	/// <summary>
	/// Built in Awake from this object and its Model/Root/Footing child, initialised in Start and
	/// destroyed in OnDestroy.
	/// </summary>
	private CharacterMotionEffect _characterMotionEffect;

	private Transform _hangingPoint;

	private Transform _footingPoint;

	private Transform _punchPoint;

	private Transform _cropperPoint;

	private Transform _cropperFullscreenPoint;

	/// <summary>
	/// The Model/Root child of this transform; the other attach points are looked up beneath it in
	/// Start, and Initialize scales it.
	/// </summary>
	private Transform _rootPoint;

	private AliceAnimationController.MediaType _currentMediaType;

	private float _lastJump1StopAtTime;

	private bool _jumpEnabled;

	/// <summary>
	/// When false, EnableControlCommand leaves Punch out of the command rewiring.
	/// </summary>
	private bool _punchEnabled;

	public event AlicePlayerController.OnPlayerTouchRoad PlayerTouchRoadEventHandler;

	public event AlicePlayerController.OnEnterPlayerDeathState EnterPlayerDeathStateEvent;

	public event AlicePlayerController.OnTouchMechanismEvent OnTouchMechanism;

	public event AlicePlayerController.OnPlayerStateChanged PlayerStateChangedEvent;

	public UintCrypto JumpNCounter;

	public IntCrypto MaxJumpN;

	public event AlicePlayerController.OnLeaveJumpN LeaveJumpNEvent;

	/// <summary>
	/// A plain delegate field rather than an event; Start calls it last, once setup is complete, if
	/// anything is assigned.
	/// </summary>
	public AlicePlayerController.OnPlayerControllerInitialized OnInitializedEvent;

	public event AlicePlayerController.FreePunchVelocityLockDelg FreePunchVelocityEvent;

	public float LastJump1StopAtTime
	{
		set
		{
		}
	}

	public bool JumpEnabled
	{
		set
		{
		}
	}

	public bool PunchEnabled
	{
		set
		{
		}
	}

	public float PunchBreakTime
	{
		get;
		set;
	}

	public bool FreezeVelocity
	{
		get;
		set;
	}

	public float FreezeRatio
	{
		get;
		set;
	}

	private bool _deathSet;

	/// <summary>
	/// Built by InitCustomCollider from the capsule, and stays null when no CapsuleCollider is
	/// present.
	/// </summary>
	public CustomBoxCollider CustomBoxCollider
	{
		get;
		private set;
	}

	public bool IsStickingFall;

	private bool _useCollisionTest;

	private float _shutdownCollisionTime;

	private bool _autoMotionControl;

	private AlicePlayerController.OutControlReason _outOfCtlReason;

	public bool BlockedWhileJump;

	private bool _firstFrame;

	private float _highestPoint;

	public float LastDeltaHeight;

	/// <summary>
	/// Replaced with a new instance in Awake; the cmdTest handler reads MaxSpeed, ForwardSpeedLerp
	/// and LookDirection from it and appends to its kick lists.
	/// </summary>
	public AlicePlayerControllerData ControllerData;

	private float _lastForwardSpeed;

	public float GroundPressSpeed;

	/// <summary>
	/// Set to Running in Start.
	/// </summary>
	private AlicePlayerController.PlayerState _playerState;

	public bool LoadDefaultCuveData;

	public float DeltaWall;

	/// <summary>
	/// Taken from this object in Awake; InitCustomCollider and _bodyRadius are both derived from
	/// it.
	/// </summary>
	private CapsuleCollider _capsuleCollider;

	/// <summary>
	/// Set in Start to 80% of the capsule radius, so a radius of 0.5 gives 0.4.
	/// </summary>
	private float _bodyRadius;

	private AlicePlayerController.BonusTimeStage _bonusTimeState;

	private AlicePlayerController.RideLevelStage _rideLevelState;

	private bool _catchingPunch;

	private float _lastPunchTime;

	private int _wastedJumpIdRange;

	/// <summary>
	/// Cleared by Pause and set by Resume.
	/// </summary>
	private bool _isPlaying;

	/// <summary>
	/// Resume sets it to the current time.
	/// </summary>
	private float _lastFixedUpdateTime;

	public void Eject(Vector3 targetPosition, float speed, AnimationCurve speedCurve, Vector3 gravity)
	{
	}

	public void SetEjectInfo(string animationName, AnimationCurve animationSpeedCurve, float animationStartTime, bool absoluteRotate, Vector3 rotate)
	{
	}

	public void SteppedMonster()
	{
	}

	public void ClearLeaveJumpEvent()
	{
	}

	public void OnPlayerHurt()
	{
	}

	public void Death(bool keepGoing)
	{
	}

	public void ClearDeathVars()
	{
	}

	public void Revive()
	{
	}

	public void UpdateCurrentMedia(AliceAnimationController.MediaType mediaType, bool canJump)
	{
	}

	public void FlyUpInBonusTime()
	{
	}

	public void FlyDownInBonusTime()
	{
	}

	public void FlyUpInRideLevel()
	{
	}

	public void FlyDownInRideLevel()
	{
	}

	public void TriggerJumpNEvent()
	{
	}

	public void TriggerDeathEvent()
	{
	}

	public void Jump()
	{
	}

	public void RepickWallNormalFromBodyTouch()
	{
	}

	public void CorrectPlayerPosition(Vector3 roadContactPoint)
	{
	}

	public void FreePunchVelocityLock(int lockForJumpId)
	{
	}

	public void SetPlayerActived(bool actived)
	{
	}

	public void FlashToPosition(Vector3 position)
	{
	}

	public void MotionOutControl(AlicePlayerController.OutControlReason reason)
	{
	}

	public void MotionSelfControl(AlicePlayerController.OutControlReason reason, Vector3 velocity)
	{
	}

	private void Awake()
	{
		// Each Awake overwrites the static, so the most recently awoken controller wins.
		mInstance = this;
		this._capsuleCollider = base.GetComponent<CapsuleCollider>();
		this._animation = base.GetComponentInChildren<DAnimationController>();
		// Transform.Find returns null for a missing path, so the model must contain
		// Model/Root/Footing or this line throws.
		this._characterMotionEffect = new CharacterMotionEffect(base.gameObject, base.transform.Find("Model/Root/Footing").gameObject);
		this._behaviorControllers = new List<PlayerBehaviorController>();
		this.ControllerData = new AlicePlayerControllerData();
	}

	private void Start()
	{
		// Runs after Awake, so _animation and _capsuleCollider are already set; every attach point
		// below is looked up relative to Model/Root.
		this._rootPoint = base.transform.Find("Model/Root");
		this._hangingPoint = this._rootPoint.transform.Find("BoneRoot/Bip001/Bip001 Pelvis/Bip001 Spine/Bip001 Spine1/Bip001 Spine2/Bip001 Neck/Bip001 L Clavicle/Bip001 L UpperArm/Bip001 L Forearm/Bip001 L Hand/AttachPoints/Hang");
		this._footingPoint = this._rootPoint.transform.Find("Footing");
		this._punchPoint = this._rootPoint.transform.Find("BoneRoot/Bip001/Bip001 Pelvis/Bip001 Spine/AttachPoints/Punch");
		this._cropperPoint = this._rootPoint.transform.Find("BoneRoot/Bip001/Bip001 Pelvis/Bip001 Spine/AttachPoints/CropperPos");
		this._cropperFullscreenPoint = this._rootPoint.transform.Find("BoneRoot/Bip001/Bip001 Pelvis/Bip001 Spine/AttachPoints/CropperFullscreenPos");
		// The cropper point gets its own CropperPointCtrler component.
		this._cropperPoint.gameObject.AddComponent<CropperPointCtrler>();
		this._playerEnvProbe = new PlayerEnvProbe(this);
		this._bodyRadius = this._capsuleCollider.radius * 0.8f;
		// These instances are kept in fields and given the animation controller directly; they are
		// separate from the ones AddBehaviourControllers creates for the list.
		this._ejectController = new EjectController();
		this._ejectController.SetupMotionDelegate(this._animation);
		this._switchBTController = new SwitchBTController();
		this._switchBTController.SetupMotionDelegate(this._animation);
		this._switchRideLevelController = new SwitchRideLevelController();
		this._switchRideLevelController.SetupMotionDelegate(this._animation);
		this._jumpNController = new JumpNController();
		this._jumpNController.SetupMotionDelegate(this._animation);
		// This JumpNController starts with jumping switched off.
		this._jumpNController.CanJump = false;
		this._jump1Controller = new Jump1Controller();
		this._jump1Controller.SetupMotionDelegate(this._animation);
		this._playerCommandPump = new PlayerCommandPump(this);
		// Stored as a double because the fixnodespeed command unboxes it with (double), which
		// throws InvalidCastException if a float is stored here instead.
		this._animation.context["HorizentalVelocity"] = 0.0;
		this._animation.RootTransform = this._rootPoint;
		this._characterMotionEffect.Initialize();
		// Needs the _capsuleCollider found in Awake.
		this.InitCustomCollider();
		this.BlockedWhileJump = false;
		// The behaviour controllers are created only after the pump and the motion controllers
		// above exist.
		this.AddBehaviourControllers();
		this.AddCmdTestDelegate();
		// OnDestroy removes both of these subscriptions again.
		this._animation.preAddTransition += this.OnBeforeOperationApplied;
		this._playerState = AlicePlayerController.PlayerState.Running;
		this._animation.readyForLoopEvent += this.PlayerUpdate;
		// Hot keys are skipped in practice quests, and OnDestroy applies the same test before
		// unregistering.
		if (!Singleton<QuestApp>.Instance.IsInQuestType(DQuestType.PRACTICE))
		{
			HotKeyManager.RegisterHandler(this);
		}
		// Raised last so that a subscriber sees a fully built controller.
		if (this.OnInitializedEvent != null)
		{
			this.OnInitializedEvent();
		}
	}

	private void OnDestroy()
	{
		if (!Singleton<QuestApp>.Instance.IsInQuestType(DQuestType.PRACTICE))
		{
			HotKeyManager.Unregister(this);
		}
		if (this._characterMotionEffect != null)
		{
			this._characterMotionEffect.Destroy();
		}
		// Guarded because Awake may have found no DAnimationController.
		if (this._animation != null)
		{
			this._animation.ClearAll();
			this._animation.readyForLoopEvent -= this.PlayerUpdate;
			this._animation.preAddTransition -= this.OnBeforeOperationApplied;
		}
		// Walking from the end lets RemoveAt drop each entry without shifting the ones still to
		// visit, so controllers are destroyed in reverse order of creation.
		for (int i = this._behaviorControllers.Count - 1; i >= 0; i--)
		{
			this._behaviorControllers[i].OnDestroy();
			this._behaviorControllers.RemoveAt(i);
		}
	}

	private void Update()
	{
	}

	public void Pause()
	{
		this._isPlaying = false;
	}

	public void Resume()
	{
		this._isPlaying = true;
		// Resetting the stored time here makes it refer to the moment of resuming, not to a time
		// before the pause.
		this._lastFixedUpdateTime = Time.time;
	}

	private void FixedUpdate()
	{
	}

	private void OnCollisionEnter(Collision collisionInfo)
	{
	}

	private void OnCollisionStay(Collision collisionInfo)
	{
	}

	private void AnimationLogicUpdate()
	{
	}

	private void PlayerUpdate()
	{
	}

	private void UpdateAnimations()
	{
	}

	private void ApplyCollision(Vector3 contactPoint, Vector3 contactNormal)
	{
	}

	private void SelectNearestPoint(List<ContactPoint> collisionInfo, out Vector3 contactPoint, out Vector3 contactNormal)
	{
		contactPoint = Vector3.zero;
		contactNormal = Vector3.zero;
	}

	private void EnableControlCommand()
	{
		// Queued commands are dropped before the connections are rewired.
		this._playerCommandPump.ClearCommands();
		// Loops over a copy because the body removes from OriginalKeyCommands, and changing a List
		// while a foreach walks it throws InvalidOperationException.
		foreach (string command in new List<string>(GlobalVariables.Instance.OriginalKeyCommands))
		{
			// A disabled Punch is skipped here and so stays in OriginalKeyCommands.
			if (command == "Punch" && !this._punchEnabled)
			{
				continue;
			}
			// Enum.Parse throws ArgumentException for any stored name that is not a
			// PlayerOperation member, so the stored strings must match those names exactly.
			PlayerCommandPump.PlayerOperation op = (PlayerCommandPump.PlayerOperation)Enum.Parse(typeof(PlayerCommandPump.PlayerOperation), command);
			// Breaks the link from Running_<command> to the command node, for example from
			// Running_Jump to Jump for the Jump operation.
			string key = "Running_" + command;
			this.BreakCommandConnection(key, command, op);
			GlobalVariables.Instance.OriginalKeyCommands.Remove(command);
		}
		// For each pending branch, the operations are rewired against that branch's matched
		// transitions and each name is added back to OriginalKeyCommands once per branch, so
		// several branches add duplicate names.
		GlobalVariables.Instance.CurrentKeyBranches.ForEach(delegate(string branch)
		{
			Action<string> action = delegate(string name)
			{
				if (name == "Punch" && !this._punchEnabled)
				{
					return;
				}
				Transition[] inMatchedTransitions = this._animation.NodeManager[branch].InMatchedTransitions;
				Transition[] outMatchedTransitions = this._animation.NodeManager[branch].OutMatchedTransitions;
				for (int i = 0; i < inMatchedTransitions.Length; i++)
				{
					PlayerCommandPump.PlayerOperation inOp = (PlayerCommandPump.PlayerOperation)Enum.Parse(typeof(PlayerCommandPump.PlayerOperation), name);
					this.BreakCommandConnection(name, inMatchedTransitions[i].EndName, inOp);
				}
				for (int j = 0; j < outMatchedTransitions.Length; j++)
				{
					PlayerCommandPump.PlayerOperation outOp = (PlayerCommandPump.PlayerOperation)Enum.Parse(typeof(PlayerCommandPump.PlayerOperation), name);
					this.BreakCommandConnection(branch, name, outOp);
				}
				GlobalVariables.Instance.OriginalKeyCommands.Add(name);
			};
			action("Jump");
			if (this._punchEnabled)
			{
				action("Punch");
			}
			action("SteppedMonster");
		});
		// Clearing the branches means a later call only repeats the fixed reconnections below.
		GlobalVariables.Instance.CurrentKeyBranches.Clear();
		// The Idle and KeepGoing nodes of both BonusTime and RideLevel get their Punch and Jump
		// links back whatever _punchEnabled is.
		this._playerCommandPump.Reconnect("BonusTime_Idle", "Schedule_Ready", PlayerCommandPump.PlayerOperation.Punch);
		this._playerCommandPump.Reconnect("BonusTime_KeepGoing", "Schedule_Ready", PlayerCommandPump.PlayerOperation.Punch);
		this._playerCommandPump.Reconnect("BonusTime_Idle", "Jump2", PlayerCommandPump.PlayerOperation.Jump);
		this._playerCommandPump.Reconnect("BonusTime_KeepGoing", "Jump2", PlayerCommandPump.PlayerOperation.Jump);
		this._playerCommandPump.Reconnect("RideLevel_Idle", "AttackFront_Ready", PlayerCommandPump.PlayerOperation.Punch);
		this._playerCommandPump.Reconnect("RideLevel_KeepGoing", "AttackFront_Ready", PlayerCommandPump.PlayerOperation.Punch);
		this._playerCommandPump.Reconnect("RideLevel_Idle", "Jump2", PlayerCommandPump.PlayerOperation.Jump);
		this._playerCommandPump.Reconnect("RideLevel_KeepGoing", "Jump2", PlayerCommandPump.PlayerOperation.Jump);
	}

	private void AddBehaviourControllers()
	{
		this._behaviorControllers.Add(new SwitchBTController());
		this._behaviorControllers.Add(new BTFallController());
		this._behaviorControllers.Add(new DeathController());
		this._behaviorControllers.Add(new SwitchRideLevelController());
		this._behaviorControllers.Add(new RideLevelFallController());
		this._behaviorControllers.Add(new ClimbEdgeController());
		this._behaviorControllers.Add(new EjectController());
		// The local player's controller gets the JumpN, Jump1, Fall and LeaveBT controllers, while
		// other players get the OtherPlayer variants instead.
		if (GlobalVariables.Instance.IsOwner)
		{
			this._behaviorControllers.Add(new JumpNController());
			this._behaviorControllers.Add(new Jump1Controller());
			this._behaviorControllers.Add(new FallController());
			this._behaviorControllers.Add(new LeaveBTController());
		}
		else
		{
			this._behaviorControllers.Add(new OtherPlayerJumpNController());
			this._behaviorControllers.Add(new OtherPlayerFallController());
		}
		// Controllers are wired in the order they were added, which is the reverse of the order
		// OnDestroy tears them down.
		this._behaviorControllers.ForEach(delegate(PlayerBehaviorController controller)
		{
			controller._alicePlayerController = this;
			controller.SetupMotionDelegate();
		});
	}

	private void AddCmdTestDelegate()
	{
		// Matching is case-insensitive because the value is lowercased first, and this also
		// lowercases the node names stored by the kick commands.
		this._animation.cmdTest = delegate(string value)
		{
			if (Singleton<GlobalSettings>.Instance.ShowLog)
			{
				DebugHelper.Log("cmdTest " + value);
			}
			value = value.ToLower();
			// An empty value does nothing.
			if (value.Length > 0)
			{
				// batchnodestart begins collecting node names in a fresh BackNodes list, and
				// batchnodeend replays them.
				if (value == "batchnodestart")
				{
					this._animation.BackNodes = new List<string>();
				}
				else if (value == "batchnodeend")
				{
					// The names are copied out and the list is replaced before replaying, so the
					// loop works on a fixed snapshot and collection starts over empty.
					string[] backNodes = this._animation.BackNodes.ToArray();
					this._animation.BackNodes = new List<string>();
					for (int i = 0; i < backNodes.Length; i++)
					{
						string nodeName = backNodes[i];
						this._animation.AddFromBack(nodeName, null, null);
					}
				}
				else if (value == "fixnodespeed")
				{
					// Unboxed as the double that Start stored.
					float horizontalVelocity = (float)(double)this._animation.context["HorizentalVelocity"];
					// A near-zero speed leaves the node's speeds untouched.
					if (horizontalVelocity > 1E-05f)
					{
						// speedFactor falls from 1 at rest to 1 - ForwardSpeedLerp at MaxSpeed or
						// above; for example, velocity 5, MaxSpeed 10 and ForwardSpeedLerp 0.4
						// give 1 - 0.5 * 0.4 = 0.8.
						float speedFactor = 1f - Mathf.Clamp01(horizontalVelocity / this.ControllerData.MaxSpeed) * this.ControllerData.ForwardSpeedLerp;
						DStateNode currentNode = this._animation.CurrentNode;
						float[] animationSpeeds = currentNode.AnimationSpeeds;
						float[] Durations = currentNode.SpringInfo.Durations;
						// The node needs at least three speeds and two durations. With speed[1] =
						// 1 and Durations {0.4, 2}, loopDuration is 1 * 2 * 0.8 = 1.6 and
						// headScale is 0.4 / (0.4 + 1.6) = 0.2, so speeds 0 and 2 are multiplied
						// by 0.2 and speed 1 by 0.8.
						float loopDuration = animationSpeeds[1] * Durations[1] * speedFactor;
						float headScale = Durations[0] / (Durations[0] + loopDuration);
						animationSpeeds[0] *= headScale;
						animationSpeeds[2] *= headScale;
						animationSpeeds[1] *= speedFactor;
						// All three rescaled speeds are applied together.
						currentNode.SetAnimationSpeedsSameTime(animationSpeeds);
					}
				}
				else if (value == "lookfront")
				{
					Vector3 lookDirection = this.ControllerData.LookDirection;
					double frontDot = (double)Vector3.Dot(lookDirection, Vector3.forward);
					double backDot = (double)Vector3.Dot(lookDirection, -Vector3.forward);
					double rightDot = (double)Vector3.Dot(lookDirection, Vector3.right);
					double leftDot = (double)Vector3.Dot(lookDirection, -Vector3.right);
					DStateNode node = this._animation.CurrentNode;
					if (node != null)
					{
						// A component above 0.5 selects a facing; front is tested first, then
						// left, back and right, so the earlier test wins when several pass.
						if (frontDot > 0.5)
						{
							if (node.Name.Contains("Left"))
							{
								node = this._animation.NodeManager[node.Name.Replace("_Left_", "_Front_")];
							}
							if (node.Name.Contains("Right"))
							{
								node = this._animation.NodeManager[node.Name.Replace("_Right_", "_Front_")];
							}
						}
						else if (leftDot > 0.5)
						{
							if (node.Name.Contains("Right"))
							{
								node = this._animation.NodeManager[node.Name.Replace("_Right_", "_Left_")];
							}
							if (node.Name.Contains("Front"))
							{
								node = this._animation.NodeManager[node.Name.Replace("_Front_", "_Left_")];
							}
						}
						else if (backDot > 0.5)
						{
							if (node.Name.Contains("Left"))
							{
								node = this._animation.NodeManager[node.Name.Replace("_Left_", "_Right_")];
							}
							if (node.Name.Contains("Front"))
							{
								node = this._animation.NodeManager[node.Name.Replace("_Front_", "_Right_")];
							}
						}
						else if (rightDot > 0.5)
						{
							if (node.Name.Contains("Right"))
							{
								node = this._animation.NodeManager[node.Name.Replace("_Right_", "_Left_")];
							}
							if (node.Name.Contains("Front"))
							{
								node = this._animation.NodeManager[node.Name.Replace("_Front_", "_Left_")];
							}
						}
					}
					// The phase is read before the possible switch and written back afterwards, so
					// the phase read before the switch is the phase kept.
					int nodeStatePhase = this._animation.NodeStatePhase;
					// Forces a node only when a different one was picked; with no current node,
					// node stays null and nothing happens.
					if (node != this._animation.CurrentNode)
					{
						this._animation.ForceToNode(node.Name, 0f);
					}
					this._animation.NodeStatePhase = nodeStatePhase;
				}
				else
				{
					string[] separator = new string[]
					{
						"::"
					};
					// For example, finishkickground::jump2 splits into two parts; empty pieces are
					// dropped, so finishkickground:: gives one part and is ignored.
					string[] parts = value.Split(separator, StringSplitOptions.RemoveEmptyEntries);
					if (parts.Length == 2)
					{
						if (parts[0] == "finishkickground")
						{
							// Kick node names are recorded only on the owner's controller.
							if (GlobalVariables.Instance.IsOwner)
							{
								this.ControllerData.FinishKickGround.Add(parts[1]);
							}
						}
						else if (parts[0] == "finishkickfloatting" && GlobalVariables.Instance.IsOwner)
						{
							this.ControllerData.FinishKickFloatting.Add(parts[1]);
						}
					}
				}
			}
		};
	}

	/// <summary>
	/// Public entry to the pump's BreakeConnection, also used by EnableControlCommand for every
	/// break.
	/// </summary>
	public void BreakCommandConnection(string start, string finish, PlayerCommandPump.PlayerOperation op)
	{
		this._playerCommandPump.BreakeConnection(start, finish, op);
	}

	public void ReconnCommand(string start, string finish, PlayerCommandPump.PlayerOperation op)
	{
		this._playerCommandPump.Reconnect(start, finish, op);
	}

	private void OnBeforeOperationApplied(PlayerCommandPump.PlayerOperation op)
	{
	}

	/// <summary>
	/// Relies on Start having set _animation and _rootPoint. Five nodes get BackToNodeWhenEnd set
	/// to false, the node limit is set, and the root gets a RootPointCtrler and a uniform scale of
	/// 0.012.
	/// </summary>
	public virtual void Initialize()
	{
		this._animation.BackToNodeWhenEnd["BonusTime_Idle"] = false;
		this._animation.BackToNodeWhenEnd["BonusTime_KeepGoing"] = false;
		this._animation.BackToNodeWhenEnd["Revive_Ready"] = false;
		this._animation.BackToNodeWhenEnd["RideLevel_Idle"] = false;
		this._animation.BackToNodeWhenEnd["RideLevel_KeepGoing"] = false;
		this._animation.MaxNodeCount = new int[]
		{
			1000
		};
		this._rootPoint.gameObject.AddComponent<RootPointCtrler>();
		this._rootPoint.transform.localScale = new Vector3(0.012f, 0.012f, 0.012f);
	}

	public void InitCustomCollider()
	{
		// With radius 0.5 and height 2, the box is centred on the capsule centre with size (1, 1,
		// 1): width and depth are the diameter, and height is half the capsule height.
		if (this._capsuleCollider != null)
		{
			this.CustomBoxCollider = new CustomBoxCollider(base.transform, this._capsuleCollider.center, new Vector3(this._capsuleCollider.radius * 2f, this._capsuleCollider.height / 2f, this._capsuleCollider.radius * 2f));
		}
	}

	/// <summary>
	/// Ties each BonusTime and RideLevel node to a number under the BonusTimeState or
	/// RideLevelState context key, and ClearMotionDelegate resets the same node and key pairs.
	/// </summary>
	public virtual void SetupMotionDelegate()
	{
		this._animation.SetFilterByContext("BonusTime_Idle", "BonusTimeState", 0.0);
		this._animation.SetFilterByContext("BonusTime_Idle_Flyup", "BonusTimeState", 1.0);
		this._animation.SetFilterByContext("BonusTime_KeepGoing", "BonusTimeState", 4.0);
		this._animation.SetFilterByContext("BonusTime_KeepGoing_Drop", "BonusTimeState", 3.0);
		this._animation.SetFilterByContext("BonusTime_Flydown", "BonusTimeState", 5.0);
		this._animation.SetFilterByContext("BonusTime_Falling", "BonusTimeState", 6.0);
		this._animation.SetFilterByContext("RideLevel_Idle", "RideLevelState", 0.0);
		this._animation.SetFilterByContext("RideLevel_Idle", "RideLevelState", 1.0);
		this._animation.SetFilterByContext("RideLevel_KeepGoing", "RideLevelState", 4.0);
		this._animation.SetFilterByContext("RideLevel_KeepGoing", "RideLevelState", 3.0);
		this._animation.SetFilterByContext("RideLevel_Flydown", "RideLevelState", 5.0);
		this._animation.SetFilterByContext("RideLevel_Falling", "RideLevelState", 6.0);
	}

	public virtual void ClearMotionDelegate()
	{
		this._animation.ResetFilterByContext("BonusTime_Idle", "BonusTimeState");
		this._animation.ResetFilterByContext("BonusTime_Idle_Flyup", "BonusTimeState");
		this._animation.ResetFilterByContext("BonusTime_KeepGoing", "BonusTimeState");
		this._animation.ResetFilterByContext("BonusTime_KeepGoing_Drop", "BonusTimeState");
		this._animation.ResetFilterByContext("BonusTime_Flydown", "BonusTimeState");
		this._animation.ResetFilterByContext("BonusTime_Falling", "BonusTimeState");
		this._animation.ResetFilterByContext("RideLevel_Idle", "RideLevelState");
		this._animation.ResetFilterByContext("RideLevel_Idle", "RideLevelState");
		this._animation.ResetFilterByContext("RideLevel_KeepGoing", "RideLevelState");
		this._animation.ResetFilterByContext("RideLevel_KeepGoing", "RideLevelState");
		this._animation.ResetFilterByContext("RideLevel_Flydown", "RideLevelState");
		this._animation.ResetFilterByContext("RideLevel_Falling", "RideLevelState");
	}

	public void PrepareBonusTime()
	{
	}

	public void EnterBonusTime(Vector3 flyupVelocity, Vector3 targetPosition)
	{
	}

	public void BonusTimeCruise(Vector3 dropToCenterVelocity, float dropToCenterTime, float upperBound, float lowerBound, Vector3 stayVelocity)
	{
	}

	private void OnDropToBonusCenter()
	{
	}

	public void BonusTimeClimbUp(Vector3 velocity)
	{
	}

	public void LeaveBonusTimeCruise(Vector3 velocity)
	{
	}

	public void LeaveBonusTime(Vector3 velocity, Vector3 target)
	{
	}

	public void PrepareRideLevel()
	{
	}

	public void EnterRideLevel(Vector3 flyupVelocity, Vector3 targetPosition)
	{
	}

	public void RideLevelCruise(Vector3 dropToCenterVelocity, float dropToCenterTime, float upperBound, float lowerBound, Vector3 stayVelocity)
	{
	}

	private void OnDropToRideLevelCenter()
	{
	}

	public void RideLevelClimbUp(Vector3 velocity)
	{
	}

	public void LeaveRideLevelCruise(Vector3 velocity)
	{
	}

	public void LeaveRideLevel(Vector3 velocity, Vector3 target)
	{
	}
}
