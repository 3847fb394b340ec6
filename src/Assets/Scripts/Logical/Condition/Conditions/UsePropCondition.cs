/*
 * A Condition subclass that keeps a uint prop ID, with Initialize and Uninitialize overrides and a
 * public ApplyStatisticsData.
 */
namespace Assets.Scripts.Logical.Condition.Conditions
{
	public class UsePropCondition : Condition
	{
        private uint _propID;

		public UsePropCondition()
		{
		}

		public override void Initialize(RESINFO.ResCond info, Protocol.CSDT_CONDITION_ITEM arg, ConditionUpdateType type = ConditionUpdateType.AfterScore)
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
