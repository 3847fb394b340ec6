/*
 * Base class for the jump behaviours. Subclasses override the motion delegate setup and clear
 * methods and the empty enter, update, leave and free-punch velocity hooks. The base holds the
 * jump curve, the floating time, a speed scaler and a take-off or falling state.
 */
using UnityEngine;

public class JumpController : PlayerBehaviorController {
    public enum JumpState {
        TakeOff, Falling
    }

    private bool _isActived;
    public bool IsActived {
        get { return _isActived; }
        // The setter is private, so only this class can change IsActived; subclasses and callers
        // can only read it.
        private set { _isActived = value; }
    }

    protected AnimationCurve JumpCurve;
    public float FloatingTime;

    protected JumpState PlayerJumpState;

    private float _speedScaler;

    public override void SetupMotionDelegate(Assets.Scripts.Framework.Animation.DAnimationController animation) {

    }

    public override void ClearMotionDelegate(Assets.Scripts.Framework.Animation.DAnimationController animationCtrler) {

    }

    /// <summary>
    /// Empty by default. StickyFallController overrides it.
    /// </summary>
    protected virtual void OnFreePunchVelocity() { }

    protected virtual void OnEnterJump() { }

    protected virtual void OnUpdateJump() { }

    protected virtual void OnLeaveJump() { }
}
