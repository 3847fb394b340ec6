/*
 * Falling behaviour that AlicePlayerController installs for every player, with enter, update and
 * leave hooks around a velocity update.
 */
using Assets.Scripts.Framework.Animation;
using UnityEngine;

public class BTFallController : PlayerBehaviorController
{
	public override void SetupMotionDelegate(DAnimationController animationCtrler)
	{
	}

	public override void ClearMotionDelegate(DAnimationController animationCtrler)
	{
	}

	private void OnEnterFalling()
	{
	}

	private void OnUpdateFalling()
	{
	}

	private void UpdateVelocity()
	{
	}

	private void OnLeaveFalling()
	{
	}
}
