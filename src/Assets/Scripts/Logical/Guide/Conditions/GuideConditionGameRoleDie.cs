/*
 * Guide condition registered under GuideConditionType.GameRoleDie. The factory passes it the row
 * data through SetData before any Initialize call, and its death handler takes no arguments.
 */
using Assets.Scripts.Logical.ControlFlow.CFCondition;

namespace Assets.Scripts.Logical.Guide.Conditions
{
	public class GuideConditionGameRoleDie : CFCondition
	{
		public GuideConditionGameRoleDie()
		{
		}

		public override void Initialize()
		{
		}

		public override void Uninitialize()
		{
		}

		private void HandleRoleDeath()
		{
		}

		private void SetFinish(bool isFinish)
		{
		}

		public override void SetData(object data)
		{
		}
	}
}
