/*
 * Falling behaviour added only for the local player, with enter, update and leave hooks and a
 * parameterless free-punch handler; LeaveBTController extends it.
 */
using Assets.Scripts.Framework.Animation;
using UnityEngine;

public class FallController : PlayerBehaviorController
{
	private bool _punchEraseVerticalvelocity;

	public override void SetupMotionDelegate(DAnimationController animationCtrler)
	{
	}

	public override void ClearMotionDelegate(DAnimationController animationCtrler)
	{
	}

	private void OnFreePunchVelocity()
	{
	}

	protected void OnEnterFalling()
	{
	}

	protected void OnUpdateFalling()
	{
	}

	private void UpdatePostureAndVelocity()
	{
	}

	protected void OnLeaveFalling()
	{
	}
}
