using UnityEngine;

/// <summary>
/// A JumpController subclass that uses its own private enter, update and leave handlers instead of
/// the base jump hooks. Among those hooks it overrides only OnFreePunchVelocity. It tracks downward
/// falling with a flag, a curve, a time and a free punch counter.
/// </summary>
public class StickyFallController : JumpController
{
	private bool _downwardFalling;
	private AnimationCurve _wallStikyDownCurve;
	private float _downwardTime;
	private int _freePunchCounter;

	public override void SetupMotionDelegate(Assets.Scripts.Framework.Animation.DAnimationController animation) {
    }
	
	protected override void OnFreePunchVelocity() {
    }
	
	private void OnEnterStickyFall() {
    }

	private void UpdateVelocity() {
    }

    private void OnUpdateStickyFall() {
    }

	private void OnLeaveStickyFall()
    {
    }

	public override void ClearMotionDelegate(Assets.Scripts.Framework.Animation.DAnimationController animation) {
    }
}
