/*
 * Guide condition that the factory creates for GuideConditionType.BackHallBtn. SetData is not
 * overridden, so the row data reaches the base CFCondition version.
 */
using Assets.Scripts.Logical.ControlFlow.CFCondition;

namespace Assets.Scripts.Logical.Guide.Conditions
{
	public class GuideConditionBackHallBtn : CFCondition
	{
		public GuideConditionBackHallBtn()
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
