/*
 * A Condition subclass that copies the saved level coin count into CurrentProgress. It has a
 * public ApplyStatisticsData and an OnLevelMoneyChange that receives the amount, the entity info
 * and the condition type.
 */
using Assets.Scripts.Logical.GameModule.LevelEntity;
using RESINFO;
namespace Assets.Scripts.Logical.Condition.Conditions
{
	public class GetMoneyCondition : Condition
	{
		private PropRestrictionType _propRestriction;
		private int _propID;

		public GetMoneyCondition()
		{
		}

		public override void Initialize(ResCond info, Protocol.CSDT_CONDITION_ITEM arg, ConditionUpdateType type = ConditionUpdateType.AfterScore)
		{
			// A null arg leaves progress unchanged.
			if (arg != null)
			{
				CurrentProgress = arg.stCond.stSumLevelCoin.dwCount;
			}
		}

		public override void Uninitialize()
		{
		}

		public void ApplyStatisticsData()
		{
		}

		protected void OnLevelMoneyChange(int value, LevelEntityConfig.EntityInfo entityinfo, EntityFunction.EntityCondition conditiontype)
		{
		}
	}
}
