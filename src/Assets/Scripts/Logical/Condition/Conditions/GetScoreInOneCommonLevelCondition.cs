/*
 * A Condition subclass with Initialize and Uninitialize overrides and a public ApplyStatisticsData
 * entry point. It declares no fields of its own.
 */
using Assets.Scripts.Logical.GameModule.LevelEntity;
using RESINFO;
namespace Assets.Scripts.Logical.Condition.Conditions
{
	public class GetScoreInOneCommonLevelCondition : Condition
	{
		public GetScoreInOneCommonLevelCondition()
		{
		}

		public override void Initialize(ResCond info, Protocol.CSDT_CONDITION_ITEM arg, ConditionUpdateType type = ConditionUpdateType.AfterScore)
		{
		}

		public override void Uninitialize()
		{
		}

		public void ApplyStatisticsData()
		{
		}
	}
}
