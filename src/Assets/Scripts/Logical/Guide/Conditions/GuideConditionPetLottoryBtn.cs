/*
 * Guide condition for GuideConditionType.PetLottoryBtn whose handler takes an int index. It does
 * not override SetData, so the base version receives the row data.
 */
using Assets.Scripts.Logical.ControlFlow.CFCondition;

namespace Assets.Scripts.Logical.Guide.Conditions
{
	public class GuideConditionPetLottoryBtn : CFCondition
	{
		public GuideConditionPetLottoryBtn()
		{
		}

		public override void Initialize()
		{
		}

		public override void Uninitialize()
		{
		}

		private void HandleEvent(int index)
		{
		}
	}
}
