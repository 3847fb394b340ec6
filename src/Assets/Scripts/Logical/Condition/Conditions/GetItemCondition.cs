/*
 * A Condition subclass that reads the saved collected-item count and the item resource ID from the
 * condition item. It has a public ApplyStatisticsData and a protected OnLevelTriggerEntity that
 * receives entity info and a condition type.
 */
using Assets.Scripts.Logical.GameModule.LevelEntity;
using RESINFO;
namespace Assets.Scripts.Logical.Condition.Conditions
{
	public class GetItemCondition : Condition
	{
		private uint _itemResID;

		public GetItemCondition()
		{
		}

		public override void Initialize(ResCond info, Protocol.CSDT_CONDITION_ITEM arg, ConditionUpdateType type = ConditionUpdateType.AfterScore)
		{
			// A null arg leaves both the progress and the item ID unchanged.
			if (arg != null)
			{
				CurrentProgress = arg.stCond.stSumCoolectItem.dwCount;
				_itemResID = arg.stCond.stSumCoolectItem.dwItemID;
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
