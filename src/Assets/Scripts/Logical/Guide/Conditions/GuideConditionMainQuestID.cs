/*
 * Guide condition for GuideConditionType.MainQuestID. It keeps a quest id as a uint and has both a
 * CheckState step and a handler that receives a MainQuestEntity, plus a SetFinish that takes a
 * flag.
 */
using Assets.Scripts.Logical.ControlFlow.CFCondition;
using Assets.Scripts.Logical.Quest;

namespace Assets.Scripts.Logical.Guide.Conditions
{
	public class GuideConditionMainQuestID : CFCondition
	{
		private uint _questID;

		public GuideConditionMainQuestID()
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

		private void HandleEvent(MainQuestEntity quest)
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
