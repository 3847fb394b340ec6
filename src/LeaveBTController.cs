/*
 * Reuses FallController's falling hooks with its own delegate setup, and is added only for the
 * local player.
 */
using Assets.Scripts.Framework.Animation;
using UnityEngine;

public class LeaveBTController : FallController
{
	public override void SetupMotionDelegate(DAnimationController animationCtrler)
	{
	}

	public override void ClearMotionDelegate(DAnimationController animationCtrler)
	{
	}
}
