/*
 * A Condition subclass that reads the saved play count and a level-type filter from the condition
 * item. It exposes a public ApplyStatisticsData entry point.
 */
using Assets.Scripts.Logical.GameModule.LevelEntity;
using RESINFO;
namespace Assets.Scripts.Logical.Condition.Conditions
{
	public class FinishGameCondition : Condition
	{
        private ConditionStatisLevelType _levelType;

		public FinishGameCondition()
		{
		}

		public override void Initialize(ResCond info, Protocol.CSDT_CONDITION_ITEM arg, ConditionUpdateType type = ConditionUpdateType.AfterScore)
		{
			if (arg != null)
			{
				CurrentProgress = arg.stCond.stSumPlayTimes.dwCount;
				// The enum cast does no validation, so an out-of-range byte is stored as is.
				_levelType = (ConditionStatisLevelType)arg.stCond.stSumPlayTimes.bLevelType;
			}
		}

		public override void Uninitialize()
		{
		}

		public void ApplyStatisticsData()
		{
		}

	}
}
