/*
 * A Condition subclass that reads the saved kill count and a monster ID from the condition item.
 * It has a public ApplyStatisticsData and a protected OnLevelTriggerEntity that receives entity
 * info and a condition type.
 */
using Assets.Scripts.Logical.GameModule.LevelEntity;
using RESINFO;
namespace Assets.Scripts.Logical.Condition.Conditions
{
	public class KillMonsterCondition : Condition
	{
		private uint _monsterID;

		public KillMonsterCondition()
		{
		}

		public override void Initialize(ResCond info, Protocol.CSDT_CONDITION_ITEM arg, ConditionUpdateType type = ConditionUpdateType.AfterScore)
		{
			// A null arg leaves progress and the monster ID unchanged.
			if (arg != null)
			{
				CurrentProgress = arg.stCond.stSumKillMst.dwCount;
				_monsterID = arg.stCond.stSumKillMst.dwMstID;
			}
		}

		public override void Uninitialize()
		{
		}

		public void ApplyStatisticsData()
		{
		}

		protected void OnLevelTriggerEntity(LevelEntityConfig.EntityInfo entityInfo, EntityFunction.EntityCondition conditiontype)
		{
		}
	}
}
