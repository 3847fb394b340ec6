/*
 * Guide condition created for GuideConditionType.Click3DCollider. It keeps a node name and a
 * UnityEngine Collider, and its finger-down handler receives a finger index and a screen position
 * as a Vector2.
 */
using Assets.Scripts.Logical.ControlFlow.CFCondition;
using UnityEngine;

namespace Assets.Scripts.Logical.Guide.Conditions
{
	public class GuideConditionClick3DCollider : CFCondition
	{
		private string _nodeName;

		private Collider _collider;

		public GuideConditionClick3DCollider()
		{
		}

		public override void Initialize()
		{
		}

		public override void Uninitialize()
		{
		}

		private void RegisterEvnet()
		{
		}

		private void UnregisterEvent()
		{
		}

		private void SetFinish()
		{
		}

		private void HandleFingerDown(int fingerindex, Vector2 fingerpos)
		{
		}

		public override void SetData(object data)
		{
		}
	}
}
