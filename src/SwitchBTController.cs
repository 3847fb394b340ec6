/*
 * A PlayerBehaviorController subclass with private enter, update and leave handlers. It holds a
 * bonus center height with upper and lower bounds and a write-only cruise speed, and it raises
 * OnDropToBonusCenter to its subscribers.
 */
using UnityEngine;

public class SwitchBTController : PlayerBehaviorController
{
    public delegate void OnDropToBonusCenterEvent();

    /// <summary>
    /// A parameterless event, so subscribers learn only that it fired.
    /// </summary>
    public event OnDropToBonusCenterEvent OnDropToBonusCenter;

    private Rigidbody _playerRigidbody;
	private Transform _playerTransform;
	
	public float BonusCenterHeight;
	public float BonusUpperBound;
	public float BonusLowerBound;
	
	private float _currentCrusieSpeed;

	public override void SetupMotionDelegate(Assets.Scripts.Framework.Animation.DAnimationController animation) {
    }

    public override void ClearMotionDelegate(Assets.Scripts.Framework.Animation.DAnimationController animation) {
    }

    private void OnEnterSwitchBT() {
    }

    private void OnUpdateSwitchBT() {
    }

    /// <summary>
    /// Write-only: callers set the speed, and only this class can read the backing field.
    /// </summary>
    public float CurrentCrusieSpeed {
        set { _currentCrusieSpeed = value; }
    }

	private void OnLeaveSwitchBT() {
    }
}
