/*
 * A JumpController subclass that overrides setup, enter and leave. ClearMotionDelegate and
 * OnUpdateJump stay the base versions.
 */
using UnityEngine;

public class Jump2Controller : JumpController
{
	private float _jump2OriginY;
	public float MaxHeight { get; private set; }
	
	public override void SetupMotionDelegate(Assets.Scripts.Framework.Animation.DAnimationController animation) {
    }
    protected override void OnEnterJump() {
    }

	protected override void OnLeaveJump() {
	}
}
