/*
 * ConditionFactory builds this condition for CS_COND_SUMBUY_MONEY_BY_DIAMOND_TIMES, and it starts
 * its progress from the server's running count.
 */
using Protocol;

using Assets.Scripts.Logical.Condition;

namespace Assets.Scripts.Logical.Condition.Conditions
{
    public class SumBuyMoneyByDiamondCondition : Condition
    {
        public SumBuyMoneyByDiamondCondition()
        {
        }

        public override void Initialize(RESINFO.ResCond resCond, Protocol.CSDT_CONDITION_ITEM arg, ConditionUpdateType type = ConditionUpdateType.AfterScore)
        {
            if (arg != null)
            {
                // A null item leaves progress as it was. Otherwise the server count replaces it,
                // so a dwCount of 4 sets CurrentProgress to 4.
                CurrentProgress = arg.stCond.stSumBuyMoneyByDiamondTimes.dwCount;
            }
        }
        public override void Uninitialize()
        {
        }
        /// <summary>
        /// Takes the same parameters as MaxDiamondRechargeCondition.HandleBuyFinish: two coin
        /// types, each with an amount.
        /// </summary>
        private void HandleEvent(MGROUP_CS_COINTYPE costtype, int costnum, MGROUP_CS_COINTYPE buytype, int buynum)
        {
        }
    }
}
