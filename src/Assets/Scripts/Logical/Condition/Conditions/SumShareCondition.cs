/*
 * A Condition subclass that copies the saved share count into CurrentProgress. HandleShareFinish
 * receives an action type and an int value.
 */
using Protocol;
namespace Assets.Scripts.Logical.Condition.Conditions
{
    public class SumShareCondition : Condition
    {
        public SumShareCondition()
        {
        }

        public override void Initialize(RESINFO.ResCond resCond, CSDT_CONDITION_ITEM arg, ConditionUpdateType type = ConditionUpdateType.AfterScore)
        {
            // A null arg leaves the progress untouched.
            if (arg != null)
            {
                CurrentProgress = arg.stCond.stSumShare.dwCount;
            }
        }
        public override void Uninitialize()
        {
        }

        private void HandleShareFinish(MGROUP_CS_ACTION_TYPE actiontype, int val)
        {
        }
    }
}
