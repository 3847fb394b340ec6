/*
 * Guide condition registered under GuideConditionType.GameRoleFallHole. The factory passes it the
 * row data through SetData before any Initialize call, and its handler takes no arguments.
 */
using Assets.Scripts.Logical.ControlFlow.CFCondition;

namespace Assets.Scripts.Logical.Guide.Conditions
{
	public class GuideConditionGameRoleFallHole : CFCondition
	{
		public GuideConditionGameRoleFallHole()
		{
		}

		public override void Initialize()
		{
		}

		public override void Uninitialize()
		{
		}

		private void HandleRoleFallHole()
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
