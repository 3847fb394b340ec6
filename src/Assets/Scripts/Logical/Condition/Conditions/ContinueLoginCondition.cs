/*
 * On Initialize, finishes a continuous login condition once its stored progress reaches 3, capping
 * the progress at 3.
 */
using Assets.Scripts.Common.Security.BaseDataTypes;
using Assets.Scripts.Framework;
using Assets.Scripts.Framework.NetWorkModule;

namespace Assets.Scripts.Logical.Condition.Conditions
{
    public class ContinueLoginCondition : Condition
    {
        public ContinueLoginCondition()
        {
        }

        public override void Initialize(RESINFO.ResCond info, Protocol.CSDT_CONDITION_ITEM arg, ConditionUpdateType type = ConditionUpdateType.AfterScore)
        {
            if (CurrentProgress >= 3)
            {
                CurrentProgress = 3;
                // Activate sets this delegate before calling Initialize and skips its own finish
                // check for this type, so this call is the only finish.
                ConditionFinishDelg();
            }
        }
    }
}
