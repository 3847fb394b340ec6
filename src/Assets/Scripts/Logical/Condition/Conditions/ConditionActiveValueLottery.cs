/*
 * A Condition subclass whose Initialize copies the saved lottery count from the condition item
 * into CurrentProgress. Its HandleEvent receives the award obtained and a list of the other
 * awards.
 */
using System.Collections.Generic;
using Assets.Scripts.Logical.Award;
using Assets.Scripts.Logical.GameModule.LevelEntity;
namespace Assets.Scripts.Logical.Condition.Conditions
{
    public class ConditionActiveValueLottery : Condition
    {
        public ConditionActiveValueLottery()
        {
        }

        public override void Initialize(RESINFO.ResCond resCond, Protocol.CSDT_CONDITION_ITEM arg, ConditionUpdateType type = ConditionUpdateType.AfterScore)
        {
            // A null arg skips the copy, so CurrentProgress keeps whatever value it already held.
            if (arg != null)
            {
                CurrentProgress = arg.stCond.stSumActiveValueLotteryCnt.dwCnt;
            }
        }

        public override void Uninitialize()
        {
        }

        private void HandleEvent(AwardProcessor.AwardData getted, List<AwardProcessor.AwardData> other)
        {
        }
    }
}
