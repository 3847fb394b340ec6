/*
 * A JumpController variant for climbing over an edge that overrides its enter, update and leave
 * jump hooks and the motion delegate setup; AlicePlayerController adds it for every player.
 */
using Assets.Scripts.Framework.Animation;
using UnityEngine;

public class ClimbEdgeController : JumpController
{
	private float _lockVelocityTime;

	private Transform _climbTargetObject;

	private float _verticalVelocityScaler;

	private float _highestTimeStamp;

	public override void SetupMotionDelegate(DAnimationController animation)
	{
	}

	protected override void OnLeaveJump()
	{
	}

	protected override void OnUpdateJump()
	{
	}

	protected override void OnEnterJump()
	{
	}

	public override void ClearMotionDelegate(DAnimationController animation)
	{
	}
}
