/*
 * Guide condition registered under GuideConditionType.GetPetUI, with the words of the class name
 * reordered. It holds _isOpen and a handler that takes a visibility flag.
 */
using Assets.Scripts.Logical.ControlFlow.CFCondition;

namespace Assets.Scripts.Logical.Guide.Conditions
{
	public class GuideConditionPetGetUI : CFCondition
	{
		private bool _isOpen;

		public GuideConditionPetGetUI()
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
