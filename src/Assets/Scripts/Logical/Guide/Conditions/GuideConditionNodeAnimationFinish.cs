/*
 * Guide condition for GuideConditionType.NodeAnimationFinish. It stores a node name and has a
 * HandleUpdateCheck step and a SetFinish that takes a flag.
 */
using Assets.Scripts.Logical.ControlFlow.CFCondition;

namespace Assets.Scripts.Logical.Guide.Conditions
{
	public class GuideConditionNodeAnimationFinish : CFCondition
	{
		private string _nodeName;

		public GuideConditionNodeAnimationFinish()
		{
		}

		public override void Initialize()
		{
		}

		public override void Uninitialize()
		{
		}

		private void HandleUpdateCheck()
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
