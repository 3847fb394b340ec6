/*
 * ConditionFactory builds this condition for CS_COND_DIAMOND_RECHARGE_NUM, and it takes its
 * progress from the server item's stDiamondRechageNum.dwCount.
 */
using Protocol;
using Assets.Scripts.Logical.ComSkill;
using UnityEngine;
using Assets.Scripts.Logical.Condition;
using Assets.Scripts.Common.Security.BaseDataTypes;
using Assets.Scripts.Framework;

namespace Assets.Scripts.Logical.Condition.Conditions
{
    public class MaxDiamondRechargeCondition : Condition
    {		
        public MaxDiamondRechargeCondition()
        {
        }

        public override void Initialize(RESINFO.ResCond resCond, Protocol.CSDT_CONDITION_ITEM arg, ConditionUpdateType type = ConditionUpdateType.AfterScore)
        {
            // Activate passes ServerData here, so a null item leaves the earlier progress in place
            // instead of throwing.
            if (arg != null)
            {
                // Example: a dwCount of 6 with a total of 6 makes Activate report the finish
                // straight away, while 5 would not.
                CurrentProgress = arg.stCond.stDiamondRechageNum.dwCount;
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
