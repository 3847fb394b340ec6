/*
 * Guide condition for GuideConditionType.HallUI. It has an _isOpen flag and a handler that
 * receives a visibility flag, and the factory sets its data before returning it.
 */
using Assets.Scripts.Logical.ControlFlow.CFCondition;

namespace Assets.Scripts.Logical.Guide.Conditions
{
	public class GuideConditionHallUI : CFCondition
	{
		private bool _isOpen;

		public GuideConditionHallUI()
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

		private void SetFinish(bool isFinish)
		{
		}

		private void HandleEvent(bool isvisible)
		{
		}
	}
}
