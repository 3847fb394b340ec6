/*
 * Guide condition for GuideConditionType.GetPetUIBtn with a parameterless handler. It does not
 * override SetData, so the base version receives the row data.
 */
using Assets.Scripts.Logical.ControlFlow.CFCondition;
using UnityEngine;

namespace Assets.Scripts.Logical.Guide.Conditions
{
	public class GuideConditionGetPetUIBtn : CFCondition
	{
		public GuideConditionGetPetUIBtn()
		{
		}

		public override void Initialize()
		{
		}

		public override void Uninitialize()
		{
		}

		private void HandleEvent()
		{
		}
	}
}
