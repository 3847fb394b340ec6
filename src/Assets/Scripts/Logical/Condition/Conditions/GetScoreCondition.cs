/*
 * A Condition subclass that copies the saved score total into CurrentProgress. It has a public
 * ApplyStatisticsData and an OnLevelScoreChange that receives the amount, the entity info and the
 * condition type.
 */
using Assets.Scripts.Logical.GameModule.LevelEntity;
using RESINFO;
namespace Assets.Scripts.Logical.Condition.Conditions
{
	public class GetScoreCondition : Condition
	{
		private PropRestrictionType _propRestriction;
		private int _propID;

		public GetScoreCondition()
		{
		}

		public override void Initialize(ResCond info, Protocol.CSDT_CONDITION_ITEM arg, ConditionUpdateType type = ConditionUpdateType.AfterScore)
		{
			// A null arg leaves progress unchanged.
			if (arg != null)
			{
				CurrentProgress = arg.stCond.stSumScore.dwScore;
			}
		}

		public override void Uninitialize()
		{
		}

		public void ApplyStatisticsData()
		{
		}

		protected void OnLevelScoreChange(int value, LevelEntityConfig.EntityInfo entityinfo, EntityFunction.EntityCondition conditiontype)
		{
		}
	}
}
