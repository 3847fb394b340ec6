/*
 * Guide condition for GuideConditionType.ThroughSettleUI. It holds _isOpen and a uint _throughID,
 * the same type as the id its handler receives with the visibility flag.
 */
using Assets.Scripts.Logical.ControlFlow.CFCondition;

namespace Assets.Scripts.Logical.Guide.Conditions
{
	public class GuideConditionThroughSettleUI : CFCondition
	{
		private bool _isOpen;

		private uint _throughID;

		public GuideConditionThroughSettleUI()
		{
		}

		public override void Initialize()
		{
		}

		public override void Uninitialize()
		{
		}

		private void SetFinish(bool isFinish)
		{
		}

		private void HandleEvent(bool isvisible, uint throughID)
		{
		}

		public override void SetData(object data)
		{
		}
	}
}
