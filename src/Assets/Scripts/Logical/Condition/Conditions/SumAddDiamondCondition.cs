/*
 * A Condition subclass that copies the saved added-diamond total into CurrentProgress. A private
 * handler receives an int diamond change.
 */
namespace Assets.Scripts.Logical.Condition.Conditions
{
    public class SumAddDiamondCondition : Condition
    {
        public SumAddDiamondCondition()
        {
        }

        public override void Initialize(RESINFO.ResCond resCond, Protocol.CSDT_CONDITION_ITEM arg, ConditionUpdateType type = ConditionUpdateType.AfterScore)
        {
            // A null arg leaves CurrentProgress as it was.
            if (arg != null)
            {
                CurrentProgress = arg.stCond.stSumAddDiamond.dwCount;
            }
        }
        private void HandleDiamondChangeEvent(int change)
        {
        }

        public override void Uninitialize()
        {
        }
    }
}
