/*
 * Guide condition for GuideConditionType.RoleUI. It holds _isOpen, a handler that receives a
 * visibility flag and a SetFinish that takes a flag, and it receives its row data from the
 * factory.
 */
using Assets.Scripts.Logical.ControlFlow.CFCondition;

namespace Assets.Scripts.Logical.Guide.Conditions
{
	public class GuideConditionRoleUI : CFCondition
	{
		private bool _isOpen;

		public GuideConditionRoleUI()
		{
		}

		public override void Initialize()
		{
		}

		public override void Uninitialize()
		{
		}

		private void HandleEvent(bool isvisible)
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
