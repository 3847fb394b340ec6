/*
 * A JumpController subclass that overrides every jump hook except OnFreePunchVelocity, along with
 * both the setup and clear motion delegate methods.
 */
using UnityEngine;

public class WallJumpController : JumpController
{
	public override void SetupMotionDelegate(Assets.Scripts.Framework.Animation.DAnimationController animation) {
    }

    protected override void OnEnterJump() {
    }
	
	protected override void OnUpdateJump() {
    }
	
	protected override void OnLeaveJump() {
    }

	public override void ClearMotionDelegate(Assets.Scripts.Framework.Animation.DAnimationController animation) {
    }
}
