/*
 * A Condition subclass that keeps a byte role ID, with an OnAddRole callback, a CheckState step,
 * and Initialize and Uninitialize overrides.
 */
using Protocol;
using RESINFO;
namespace Assets.Scripts.Logical.Condition.Conditions
{
    public class ConditionHaveRole : Condition
    {
        private byte _roleID;
        public ConditionHaveRole()
        {
        }

        public override void Initialize(ResCond resCond, CSDT_CONDITION_ITEM arg, ConditionUpdateType type = ConditionUpdateType.AfterScore)
        {
        }

        public override void Uninitialize()
        {
        }

        private void OnAddRole()
        {
        }

        private void CheckState()
        {
        }
    }
}
