/*
 * A PlayerBehaviorController subclass with private enter, update and leave handlers. It holds a
 * ride level center height with upper and lower bounds and a write-only cruise speed, and it
 * raises OnDropToRideLevelCenter to its subscribers.
 */
using UnityEngine;

public class SwitchRideLevelController : PlayerBehaviorController
{
    public delegate void OnDropToRideLevelCenterEvent();

    /// <summary>
    /// The event carries no arguments, so a subscriber learns only that it fired and must read any
    /// position from elsewhere.
    /// </summary>
    public event OnDropToRideLevelCenterEvent OnDropToRideLevelCenter;

    private Rigidbody _playerRigidbody;
    private Transform _playerTransform;

    public float RideLevelCenterHeight;
    public float RideLevelUpperBound;
    public float RideLevelLowerBound;

    private float _currentCrusieSpeed;

    public override void SetupMotionDelegate(Assets.Scripts.Framework.Animation.DAnimationController animation) {
    }

    public override void ClearMotionDelegate(Assets.Scripts.Framework.Animation.DAnimationController animation) {
    }

    private void OnEnterSwitchRideLevel() {
    }

    private void OnUpdateSwitchRideLevel() {
    }

    /// <summary>
    /// Write-only: callers set the speed, and only this class reads the backing field.
    /// </summary>
    public float CurrentCrusieSpeed {
        set { _currentCrusieSpeed = value; }
    }

    private void OnLeaveSwitchRideLevel() {
    }
}
