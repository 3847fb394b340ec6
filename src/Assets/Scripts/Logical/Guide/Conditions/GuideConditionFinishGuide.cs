/*
 * Guide condition for GuideConditionType.FinishGuide. It stores _guideID as a byte and its handler
 * takes a byte guide id, so both range from 0 to 255.
 */
using Assets.Scripts.Logical.ControlFlow.CFCondition;

namespace Assets.Scripts.Logical.Guide.Conditions
{
	public class GuideConditionFinishGuide : CFCondition
	{
		private byte _guideID;

		public GuideConditionFinishGuide()
		{
		}

		public override void Initialize()
		{
		}

		public override void Uninitialize()
		{
		}

		public override void SetData(object data)
		{
		}

		private void HandleSystemGuideFinishEvent(byte guideid)
		{
		}

		private void SetFinish()
		{
		}
	}
}
