/*
 * Guide condition for GuideConditionType.PropUI. Unlike the other conditions here that keep an
 * _isOpen flag, its HandleEvent takes no visibility argument.
 */
using Assets.Scripts.Logical.ControlFlow.CFCondition;

namespace Assets.Scripts.Logical.Guide.Conditions
{
	public class GuideConditionPropUI : CFCondition
	{
		private bool _isOpen;

		public GuideConditionPropUI()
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

		public override void SetData(object data)
		{
		}

		private void HandleEvent()
		{
		}
	}
}
