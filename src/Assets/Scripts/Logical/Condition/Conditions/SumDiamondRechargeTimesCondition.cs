/*
 * A Condition subclass that copies the saved diamond recharge count into CurrentProgress.
 * HandleBuyFinish receives the cost coin type and amount, then the bought coin type and amount.
 */
using Protocol;
namespace Assets.Scripts.Logical.Condition.Conditions
{
    public class SumDiamondRechargeTimesCondition : Condition
    {
        public SumDiamondRechargeTimesCondition()
        {
        }

        public override void Initialize(RESINFO.ResCond resCond, CSDT_CONDITION_ITEM arg, ConditionUpdateType type = ConditionUpdateType.AfterScore)
        {
            // A null arg leaves progress unchanged.
            if (arg != null)
            {
                CurrentProgress = arg.stCond.stSumDiamondRechageTimes.dwCount;
            }
        }

        public override void Uninitialize()
        {
        }

        private void HandleBuyFinish(MGROUP_CS_COINTYPE costtype, int costnum, MGROUP_CS_COINTYPE buytype, int buynum)
        {
        }
    }
}
