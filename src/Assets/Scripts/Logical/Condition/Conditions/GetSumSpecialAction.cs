/*
 * A Condition subclass that reads the saved special-action count and an int action type from the
 * condition item, with a private ApplyStatisticsData.
 */
namespace Assets.Scripts.Logical.Condition.Conditions
{
    public class GetSumSpecialAction : Condition
    {
        private int _actionType;
        public GetSumSpecialAction()
        {
        }

        public override void Initialize(RESINFO.ResCond resCond, Protocol.CSDT_CONDITION_ITEM arg, ConditionUpdateType type = ConditionUpdateType.AfterScore)
        {
            // A null arg leaves both the progress and the action type unchanged.
            if (arg != null)
            {
                CurrentProgress = arg.stCond.stSumSpecialAction.dwCount;
                _actionType = arg.stCond.stSumSpecialAction.bActionType;
            }
        }

        public override void Uninitialize()
        {
        }

        private void ApplyStatisticsData()
        {
        }
    }
}
