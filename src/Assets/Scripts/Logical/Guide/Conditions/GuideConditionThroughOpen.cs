/*
 * Guide condition for GuideConditionType.ThroughOpen. It keeps a uint level number, a
 * ThroughLevelState and an _isSame flag, with one handler taking a sequence number and another
 * taking that number plus the old and current state.
 */
using Assets.Scripts.Logical.ControlFlow.CFCondition;
using Assets.Scripts.Logical.Through;

namespace Assets.Scripts.Logical.Guide.Conditions
{
	public class GuideConditionThroughOpen : CFCondition
	{
		private uint _throughLevelNum;

		private ThroughLevelState _throughState;

		private bool _isSame;

		public GuideConditionThroughOpen()
		{
		}

		public override void Initialize()
		{
		}

		public override void Uninitialize()
		{
		}

		private void SetFinish()
		{
		}

		private void HandleEvent(uint seq)
		{
		}

		private void HandleStageChange(uint seq, ThroughLevelState old, ThroughLevelState cur)
		{
		}

		public override void SetData(object data)
		{
		}
	}
}
