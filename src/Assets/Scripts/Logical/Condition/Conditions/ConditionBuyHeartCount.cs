/*
 * A Condition subclass that copies the saved heart-purchase count from the condition item into
 * CurrentProgress. Its HandleEvent receives the cost coin type and amount, then the bought coin
 * type and amount.
 */
using Assets.Scripts.Logical.GameModule.LevelEntity;
using Protocol;
namespace Assets.Scripts.Logical.Condition.Conditions
{
    public class ConditionBuyHeartCount : Condition
    {
        public ConditionBuyHeartCount()
        {
        }

        public override void Initialize(RESINFO.ResCond resCond, Protocol.CSDT_CONDITION_ITEM arg, ConditionUpdateType type = ConditionUpdateType.AfterScore)
        {
            // Without an arg, the progress is left untouched.
            if (arg != null)
            {
                CurrentProgress = arg.stCond.stBuyHeartCnt.dwCnt;
            }
        }

        public override void Uninitialize()
        {
        }

        private void HandleEvent(MGROUP_CS_COINTYPE costtype, int costnum, MGROUP_CS_COINTYPE buytype, int buynum)
        {
        }
    }
}
