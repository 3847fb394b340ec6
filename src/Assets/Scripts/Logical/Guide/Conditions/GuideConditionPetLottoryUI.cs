/*
 * Guide condition for GuideConditionType.PetLottoryUI. It holds _isOpen, a SetFinish that takes a
 * flag and a handler that receives a visibility flag, and the factory sets its data on creation.
 */
using Assets.Scripts.Logical.ControlFlow.CFCondition;

namespace Assets.Scripts.Logical.Guide.Conditions
{
	public class GuideConditionPetLottoryUI : CFCondition
	{
		private bool _isOpen;

		public GuideConditionPetLottoryUI()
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
