/*
 * Guide condition that the factory creates for GuideConditionType.AwardDialogBtn. It has no
 * SetData override, so the factory's data goes to the base CFCondition version.
 */
using Assets.Scripts.Logical.ControlFlow.CFCondition;
using UnityEngine;

namespace Assets.Scripts.Logical.Guide.Conditions
{
	public class GuideConditionAwardConfrim : CFCondition
	{
		public GuideConditionAwardConfrim()
		{
		}

		public override void Initialize()
		{
		}

		private void HandleEvent()
		{
		}

		public override void Uninitialize()
		{
		}
	}
}
