/*
 * A guide condition for GuideConditionType.UIGuideNodeActive, holding a node name and an active
 * flag, sits beside a MonoBehaviour. Unity calls that MonoBehaviour's OnEnable, OnDisable and
 * OnDestroy messages as its object is enabled, disabled or destroyed.
 */
using UnityEngine;
using Assets.Scripts.Logical.ControlFlow.CFCondition;

namespace Assets.Scripts.Logical.Guide.Conditions
{
	public class GuideConditionGuideNodeActive : CFCondition
	{
		private bool _isActive;

		private string _nodeName;

		public override void SetData(object data)
		{
		}

		public override void Initialize()
		{
		}

		public override void Uninitialize()
		{
		}

		private void CheckUpdate()
		{
		}
	}

	public class GuideNodeActiveCpt : MonoBehaviour
	{
		/// <summary>
		/// These are public delegate fields, not events, so assigning with = replaces all earlier
		/// handlers, and any holder of the component can invoke them directly.
		/// </summary>
		public DelegateActiveChangeEvent OnActiveChange;

		public DelegateDestroyEvent OnDestroyEvent;

		private void OnOnActiveChange(bool isActive)
		{
		}

		private void OnEnable()
		{
		}

		private void OnDisable()
		{
		}

		private void OnDestroy()
		{
		}

		public delegate void DelegateActiveChangeEvent(bool isActive);

		public delegate void DelegateDestroyEvent();
	}
}
