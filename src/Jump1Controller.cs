/*
 * A JumpController subclass that overrides the enter and leave hooks and both motion delegate
 * methods. It keeps the base's empty update hook and exposes LastJumpAt and MaxJumpHeight as
 * read-only values.
 */
using UnityEngine;

public class Jump1Controller : JumpController
{
	public Vector3 LastJumpAt { get; private set; }

	private float _jump1OriginY;
	public float MaxJumpHeight { get; private set; }

	public override void SetupMotionDelegate(Assets.Scripts.Framework.Animation.DAnimationController animation) {
    }

    public override void ClearMotionDelegate(Assets.Scripts.Framework.Animation.DAnimationController animationCtrler) {
	}

    protected override void OnEnterJump() {
    }

	protected override void OnLeaveJump() {
	}
}
