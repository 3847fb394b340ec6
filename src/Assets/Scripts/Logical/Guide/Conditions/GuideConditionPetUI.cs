/*
 * Guide condition for GuideConditionType.PetUI. It holds _isOpen, a handler that receives a
 * visibility flag and a SetFinish that takes a flag, and it receives its row data from the
 * factory.
 */
using Assets.Scripts.Logical.ControlFlow.CFCondition;

namespace Assets.Scripts.Logical.Guide.Conditions
{
	public class GuideConditionPetUI : CFCondition
	{
		private bool _isOpen;

		public GuideConditionPetUI()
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

		private void HandleEvent(bool isvisible)
		{
		}

		public override void SetData(object data)
		{
		}
	}
}
