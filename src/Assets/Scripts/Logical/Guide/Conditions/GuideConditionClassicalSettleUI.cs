/*
 * Guide condition registered under GuideConditionType.ClassicalSettleUI. It holds an _isOpen flag
 * beside a HandleEvent that receives a visibility flag, and its SetFinish takes a flag.
 */
using Assets.Scripts.Logical.ControlFlow.CFCondition;

namespace Assets.Scripts.Logical.Guide.Conditions
{
	public class GuideConditionClassicalSettleUI : CFCondition
	{
		private bool _isOpen;

		public GuideConditionClassicalSettleUI()
		{
		}

		public override void Initialize()
		{
		}

		private void HandleEvent(bool isvisible)
		{
		}

		public override void Uninitialize()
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
