/*
 * A Condition subclass that copies the saved money-cost count into CurrentProgress, with a public
 * OnSpendMoney taking an int count. A null arg leaves progress unchanged.
 */
namespace Assets.Scripts.Logical.Condition.Conditions
{
	public class SpendMoneyCondition : Condition
	{
		public SpendMoneyCondition()
		{
		}

		public override void Initialize(RESINFO.ResCond info, Protocol.CSDT_CONDITION_ITEM arg, ConditionUpdateType type = ConditionUpdateType.AfterScore)
		{
			if (arg != null)
			{
				CurrentProgress = arg.stCond.stSumCostMoney.dwCount;
			}
		}

		public override void Uninitialize()
		{
		}

		public void OnSpendMoney(int count)
		{
		}
	}
}
