/*
 * ConditionFactory builds this condition for CS_COND_SUMBUY_PET_BY_EGG, and it seeds its progress
 * from stSumBuyPetByEgg.dwCount.
 */
using Assets.Scripts.Framework.NetWorkModule;
using Protocol;

using Assets.Scripts.Framework;

namespace Assets.Scripts.Logical.Condition.Conditions
{
    public class SumBuyPetEggCondition : Condition
    {
        public SumBuyPetEggCondition()
        {
        }

        public override void Initialize(RESINFO.ResCond resCond, Protocol.CSDT_CONDITION_ITEM arg, ConditionUpdateType type = ConditionUpdateType.AfterScore)
        {
            if (arg != null)
            {
                // The server count replaces the local progress, so a dwCount of 2 sets
                // CurrentProgress to 2. A null item changes nothing.
                CurrentProgress = arg.stCond.stSumBuyPetByEgg.dwCount;
            }
        }
        /// <summary>
        /// Receives a success flag together with the pet buy response package.
        /// </summary>
        private void HandleEvent(bool succ, SCPKG_PET_BUY_RSP data)
        {
        }
        public override void Uninitialize()
        {
        }
    }
}
