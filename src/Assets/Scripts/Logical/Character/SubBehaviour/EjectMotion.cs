/*
 * Moves an object on an ejection toward a target with a speed curve and gravity, plus an optional
 * animation whose speed follows its own curve. SetEjectInfo and Eject take the same arguments as
 * the matching methods on EjectController and AlicePlayerController, and ReachEjectTargetEvent
 * reports the object, the target and the time taken.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

namespace Assets.Scripts.Logical.Character.SubBehaviour
{
	public partial class EjectMotion
	{
		public delegate void OnReachEjectTarget(Transform ejectObject, Vector3 targetPosition, float timeCost);

		private Transform _ejectObject;

		private Animation _ejectAnimation;

		private bool _ejecting;

		private float _ejectTimeForCurveSampler;

		private float _ejectTotalTime;

		private AnimationCurve _ejectSpeedCurve;

		private string _ejectAnimationName;

		private AnimationCurve _ejectAnimationSpeedCurve;

		private float _ejectAnimationStartTime;

		private bool _ejectIsAbsoluteRotate;

		private float _horizontalLevelSpeed;

		private float _horizontalDistance;

		private float _horizontalVarSpeed;

		public event EjectMotion.OnReachEjectTarget ReachEjectTargetEvent;

		public EjectMotion(Transform ejectObject, Animation ejectAnimation)
		{
		}

		public void SetEjectInfo(string animationName, AnimationCurve animationSpeedCurve, float animationStartTime, bool absoluteRotate, Vector3 rotate)
		{
		}

		public void Eject(Vector3 targetPosition, float speed, AnimationCurve speedCurve, Vector3 gravity)
		{
		}

		public void EnterEjecting()
		{
		}

		public void ForceStopEjecting()
		{
		}
	}
}
