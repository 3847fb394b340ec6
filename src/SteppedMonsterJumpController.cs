/*
 * A JumpController subclass that overrides OnEnterJump and both motion delegate methods. Update
 * and leave use the base's empty hooks.
 */
using UnityEngine;

public class SteppedMonsterJumpController : JumpController
{
	protected override void OnEnterJump()
	{
	}
	
	public override void SetupMotionDelegate(Assets.Scripts.Framework.Animation.DAnimationController animation)
	{
	}

	public override void ClearMotionDelegate(Assets.Scripts.Framework.Animation.DAnimationController animationCtrler)
	{
	}
}
