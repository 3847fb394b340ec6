/*
 * Holds the tuning numbers and animation curves for a runner's movement, jumps, punches and falls,
 * plus two lists of node names. AlicePlayerController makes a fresh instance in Awake, and its
 * cmdTest handler reads MaxSpeed, ForwardSpeedLerp and LookDirection and appends to the kick
 * lists; WriteAnimationCurve takes a BinaryWriter.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public class AlicePlayerControllerData
{
	public float ContinuousDeviation;

	public float VerticalRunJumpVelocity;

	public float StickyFallJumpForwardSpeed;

	public float VerticalWallThreshold;

	public float ForwardSpeed;

	public float MaxNegYVelocity;

	public float GravityScaler;

	/// <summary>
	/// fixnodespeed multiplies this by the clamped speed ratio and subtracts the result from 1 to
	/// get its speed factor.
	/// </summary>
	public float ForwardSpeedLerp;

	public float LerpNormalSpeed;

	public AnimationCurve JumpCurve;

	public AnimationCurve Jump2Curve;

	public AnimationCurve SteppedMonsterJumpCurve;

	public AnimationCurve WallStickyDownCurve;

	public float VisionDistance;

	public float MaxYPosVelocity;

	public AnimationCurve ClimbEdgeCurve;

	public float DelayInputTimeSpan;

	public float PunchT1;

	public float PunchT2;

	public float PunchT3;

	public AnimationCurve GroundPunchForwardAddtion;

	public AnimationCurve FloattingPunchForwardAddition;

	public float JumpToStickingSpeed;

	/// <summary>
	/// In fixnodespeed, speeds at or above this value give the lowest factor, 1 - ForwardSpeedLerp.
	/// </summary>
	public float MaxSpeed;

	public float MinSpeed;

	private float NoDownHeigit;

	public float LightDownHeight;

	public float HeavyDownHeight;

	public float JumpNBreakTime;

	public int MaxJumpN;

	/// <summary>
	/// The direction the player faces.
	/// </summary>
	public Vector3 LookDirection = Vector3.forward;

	/// <summary>
	/// Nodes named by the animation's "finishkickground" and "finishkickfloatting" commands.
	/// </summary>
	public readonly List<string> FinishKickGround = new List<string>();

	/// <summary>
	/// Entries arrive lowercased from cmdTest, and only on the owner's controller.
	/// </summary>
	public readonly List<string> FinishKickFloatting = new List<string>();

	private void LoadDefault()
	{
	}

	public void Save()
	{
	}

	public void Load()
	{
	}

	private void WriteAnimationCurve(BinaryWriter writer, AnimationCurve curve)
	{
	}
}
