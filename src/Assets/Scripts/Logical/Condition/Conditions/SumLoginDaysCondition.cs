/*
 * ConditionFactory builds this condition for CS_COND_SUMLOGIN_DAYS, and its progress is the
 * server's summed login day count.
 */
using Assets.Scripts.Common.Security.BaseDataTypes;
using Assets.Scripts.Framework;
using Assets.Scripts.Framework.NetWorkModule;

namespace Assets.Scripts.Logical.Condition.Conditions
{
    public class SumLoginDaysCondition : Condition
    {
        public SumLoginDaysCondition()
        {
        }

        public override void Initialize(RESINFO.ResCond resCond, Protocol.CSDT_CONDITION_ITEM arg, ConditionUpdateType type = ConditionUpdateType.AfterScore)
        {
            if (arg != null)
            {
                // Unlike ContinueLoginCondition, it raises no finish here and leaves that to
                // Activate's check against the total.
                CurrentProgress = arg.stCond.stSumLoginDays.dwCount;
            }
        }
    }
}
