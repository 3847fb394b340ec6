/*
 * Visibility guide condition that, unlike the others here, takes a GuideEventVisibleChange through
 * its constructor. It therefore cannot be built by a parameterless creator like those in
 * GuideConditionFactory's table.
 */
using Assets.Scripts.Logical.ControlFlow.CFCondition;
using UnityEngine;

namespace Assets.Scripts.Logical.Guide.Conditions
{
	public class GuideConditionUIVisible : CFCondition
	{
		private GuideEventVisibleChange _evt;

		private bool _isOpen;

		public GuideConditionUIVisible(GuideEventVisibleChange evt)
		{
		}

		public override void Initialize()
		{
		}

		private void HandleEvent(bool isvisible)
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
