/*
 * Guide condition for GuideConditionType.ClickScreen. It has no SetData override and only the
 * implicit parameterless constructor, so the factory's data goes to the base CFCondition version.
 */
using Assets.Scripts.Logical.ControlFlow.CFCondition;
using UnityEngine;

namespace Assets.Scripts.Logical.Guide.Conditions
{
	public class GuideConditionClickScreen : CFCondition
	{
		public override void Initialize()
		{
		}

		public override void Uninitialize()
		{
		}

		private void HandledClickScreenMask()
		{
		}

		private void HandleFingerDown(int fingerindex, Vector2 fingerpos)
		{
		}

		private void SetFinish()
		{
		}
	}
}
