/*
 * Guide condition that GuideConditionFactory builds for GuideConditionType.AvatarDialogAnimFinish,
 * passing the row data to its SetData right after construction.
 */
using Assets.Scripts.Logical.ControlFlow.CFCondition;

namespace Assets.Scripts.Logical.Guide.Conditions
{
	public class GuideConditionAvatarDialogAnimFinish : CFCondition
	{
		public GuideConditionAvatarDialogAnimFinish()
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

		private void SetFinish(bool isFinish)
		{
		}

		public override void SetData(object data)
		{
		}
	}
}
