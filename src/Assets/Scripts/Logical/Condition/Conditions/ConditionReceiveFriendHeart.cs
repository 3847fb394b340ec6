/*
 * A Condition subclass that copies the saved received-heart count from the condition item into
 * CurrentProgress. HandleEvent receives an attachment type and a count.
 */
using Protocol;
namespace Assets.Scripts.Logical.Condition.Conditions
{
    public class ConditionReceiveFriendHeart : Condition
    {
        public ConditionReceiveFriendHeart()
        {
        }

        public override void Initialize(RESINFO.ResCond resCond, Protocol.CSDT_CONDITION_ITEM arg, ConditionUpdateType type = ConditionUpdateType.AfterScore)
        {
            // A null arg leaves the progress as it was.
            if (arg != null)
            {
                CurrentProgress = arg.stCond.stReceiveFriendHeartCnt.dwCnt;
            }
        }

        public override void Uninitialize()
        {
        }

        private void HandleEvent(MGROUP_CS_ATTACHMENTTYPE attachmenttype, int count)
        {
        }
    }
}
