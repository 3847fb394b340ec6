/*
 * A Condition subclass that reads the saved in-level prop-use count and a prop ID from the
 * condition item, with a parameterless HandleEvent.
 */
namespace Assets.Scripts.Logical.Condition.Conditions
{
    public class ConditionUseProp : Condition
    {
        private int _propID;

        public ConditionUseProp()
        {
        }

        public override void Initialize(RESINFO.ResCond resCond, Protocol.CSDT_CONDITION_ITEM arg, ConditionUpdateType type = ConditionUpdateType.AfterScore)
        {
            if (arg != null)
            {
                CurrentProgress = arg.stCond.stUsePropInLevelCnt.dwCnt;
                // The uint is cast to int. In an unchecked context a value above int.MaxValue,
                // such as 3000000000, wraps to -1294967296.
                _propID = (int)arg.stCond.stUsePropInLevelCnt.dwPropID;
            }
        }

        public override void Uninitialize()
        {
        }

        private void HandleEvent()
        {
        }
    }
}
