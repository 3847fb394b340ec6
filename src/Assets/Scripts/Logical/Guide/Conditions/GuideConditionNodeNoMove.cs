/*
 * Guide condition for GuideConditionType.NodeNoMove. It keeps a node name and a float check time
 * span, with a CheckState step and a SetFinish that takes a flag.
 */
using Assets.Scripts.Logical.ControlFlow.CFCondition;

namespace Assets.Scripts.Logical.Guide.Conditions
{
	public class GuideConditionNodeNoMove : CFCondition
	{
		private string _nodeName;

		private float _checkTimeSpan;

		public GuideConditionNodeNoMove()
		{
		}

		public override void Initialize()
		{
		}

		public override void Uninitialize()
		{
		}

		private void CheckState()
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
