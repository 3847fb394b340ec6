/*
 * A Condition subclass that keeps a uint _totalProgressUp. Its public OnBuyEvent receives the cost
 * coin type and amount, then the bought coin type and amount.
 */
using Protocol;
using RESINFO;
namespace Assets.Scripts.Logical.Condition.Conditions
{

	public class UseDiamondBuyHeartOneTimeCond : Condition
	{
		private uint _totalProgressUp;

		public UseDiamondBuyHeartOneTimeCond()
		{
		}

		public override void Initialize(ResCond info, Protocol.CSDT_CONDITION_ITEM arg, ConditionUpdateType type = ConditionUpdateType.AfterScore)
		{
		}

		public override void Uninitialize()
		{
		}

		public void OnBuyEvent(MGROUP_CS_COINTYPE costType, int costNum, MGROUP_CS_COINTYPE buyType, int buyNum)
		{
		}
	}
}
