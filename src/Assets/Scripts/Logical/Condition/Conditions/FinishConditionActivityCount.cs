/*
 * A Condition subclass that copies the finished quest number from the condition item into
 * CurrentProgress. Its HandleEvent receives a uint count.
 */
namespace Assets.Scripts.Logical.Condition.Conditions
{
    public class FinishConditionActivityCount : Condition
    {
        public FinishConditionActivityCount()
        {
        }

        public override void Initialize(RESINFO.ResCond resCond, Protocol.CSDT_CONDITION_ITEM arg, ConditionUpdateType type = ConditionUpdateType.AfterScore)
        {
            // A null arg leaves CurrentProgress untouched.
            if (arg != null)
            {
                CurrentProgress = arg.stCond.stFinishCondActivityQuestNum.bFinishQuestNum;
            }
        }

        public override void Uninitialize()
        {
        }
        private void HandleEvent(uint num)
        {
        }

    }
}
