/*
 * Guide condition for GuideConditionType.NoDialog. It keeps an IState reference and two
 * CheckUpdate overloads, one without arguments and one taking a visibility flag, and it does not
 * override SetData.
 */
using Assets.Scripts.Common;
using Assets.Scripts.Logical.ControlFlow.CFCondition;

namespace Assets.Scripts.Logical.Guide.Conditions
{
	public class GuideConditionNoDialog : CFCondition
	{
		private IState _hallState;

		public GuideConditionNoDialog()
		{
		}

		public override void Initialize()
		{
		}

		public override void Uninitialize()
		{
		}

		private void CheckUpdate()
		{
		}

		private void CheckUpdate(bool isvisible)
		{
		}

		private void SetFinish(bool isFinish)
		{
		}
	}
}
