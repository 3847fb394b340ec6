/*
 * Death behaviour with enter, update and leave hooks, added by AlicePlayerController for every
 * player.
 */
using Assets.Scripts.Framework.Animation;
using UnityEngine;

public class DeathController : PlayerBehaviorController
{
	public override void SetupMotionDelegate(DAnimationController animation)
	{
	}

	public override void ClearMotionDelegate(DAnimationController animation)
	{
	}

	private void OnLeaveDeath()
	{
	}

	private void OnUpdateDeath()
	{
	}

	private void OnEnterDeath()
	{
	}
}
