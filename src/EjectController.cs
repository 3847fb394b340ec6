/*
 * Behaviour controller for ejections that holds an EjectMotion and has a handler matching
 * EjectMotion's reach-target event. AlicePlayerController creates one for its behaviour list and
 * another in a field, and exposes SetEjectInfo and Eject with the same signatures.
 */
using Assets.Scripts.Framework.Animation;
using Assets.Scripts.Logical.Character.SubBehaviour;
using UnityEngine;

public class EjectController : PlayerBehaviorController
{
	private EjectMotion _ejectMotion;

	public override void SetupMotionDelegate(DAnimationController animation)
	{
	}

	public override void ClearMotionDelegate(DAnimationController animation)
	{
	}

	public void SetEjectInfo(string animationName, AnimationCurve animationSpeedCurve, float animationStartTime, bool absoluteRotate, Vector3 rotate)
	{
	}

	public void Eject(Vector3 targetPosition, float speed, AnimationCurve speedCurve, Vector3 gravity)
	{
	}

	private void OnReachEjectTarget(Transform ejectObject, Vector3 targetPosition, float timeCost)
	{
	}

	public void OnEnterEjecting()
	{
	}

	public void OnEjectingUpdate()
	{
	}

	public void OnLeaveEjecting()
	{
	}
}
