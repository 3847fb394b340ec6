/*
 * A PlayerBehaviorController subclass with private enter, update and leave handlers for running,
 * holding the player's transform and a current velocity.
 */
using UnityEngine;

public class RunController : PlayerBehaviorController
{
    private Transform _playerTransform;

    public override void SetupMotionDelegate(Assets.Scripts.Framework.Animation.DAnimationController animation) {
    }

    private void OnLeaveRun() {
    }

    /// <summary>
    /// Because this is a field, its value carries over from one update call to the next.
    /// </summary>
    private float _currentVelocity;
    private void OnUpdateRun() {
    }

    private void OnEnterRun() {
    }

    public override void ClearMotionDelegate(Assets.Scripts.Framework.Animation.DAnimationController animation) {
    }
}
