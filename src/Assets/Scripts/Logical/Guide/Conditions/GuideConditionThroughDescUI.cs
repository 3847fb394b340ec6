/*
 * Guide condition for GuideConditionType.ThroughDescUI. It holds _isOpen and an int _throughID,
 * while its handler receives a visibility flag and the id as a uint.
 */
using Assets.Scripts.Logical.ControlFlow.CFCondition;

namespace Assets.Scripts.Logical.Guide.Conditions
{
	public class GuideConditionThroughDescUI : CFCondition
	{
		private bool _isOpen;

		private int _throughID;

		public GuideConditionThroughDescUI()
		{
		}

		public override void Initialize()
		{
		}

		public override void Uninitialize()
		{
		}

		private void HandleEvent(bool isvisible, uint throughid)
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
