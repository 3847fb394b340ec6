/*
 * A JumpController subclass that overrides all three jump hooks and both motion delegate methods.
 * It holds a Jump1Controller and a Jump2Controller along with a height range, a next jump time, a
 * start x value and a public CanJump flag.
 */
using UnityEngine;

public class JumpNController : JumpController
{
	/// <summary>
	/// Whether a further jump may start.
	/// </summary>
	public bool CanJump { get; set; }

	private Jump1Controller _jump1Controller;
	private Jump2Controller _jump2Controller;
	private float _maxHeightRange;

	public float NextJumpNTime { get; private set; }

	private float _multiJumpStartX;

	protected override void OnEnterJump() {
    }
	
	protected override void OnUpdateJump() {
    }

	protected override void OnLeaveJump()
	{
	}
	
	public override void SetupMotionDelegate(Assets.Scripts.Framework.Animation.DAnimationController animation) {
	}

	public override void ClearMotionDelegate(Assets.Scripts.Framework.Animation.DAnimationController animationCtrler) {
	}
}
