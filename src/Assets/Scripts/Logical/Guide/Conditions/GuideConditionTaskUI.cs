/*
 * Guide condition for GuideConditionType.TaskUI. Its handler receives a visibility flag together
 * with a QuestType, the same types as the _isOpen and _questType fields it keeps.
 */
using Assets.Scripts.Logical.ControlFlow.CFCondition;
using RESINFO;

namespace Assets.Scripts.Logical.Guide.Conditions
{
	public class GuideConditionTaskUI : CFCondition
	{
		private bool _isOpen;

		private QuestType _questType;

		public GuideConditionTaskUI()
		{
		}

		public override void Initialize()
		{
		}

		private void HandleEvent(bool isvisible, QuestType questtype)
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
