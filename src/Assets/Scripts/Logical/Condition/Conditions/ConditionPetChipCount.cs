/*
 * A Condition subclass whose HandleEvent receives a coin type, the change amount and the current
 * value. It also has a CheckState step and Initialize and Uninitialize overrides, and declares no
 * fields.
 */
using Assets.Scripts.Logical.GameModule.LevelEntity;
using Protocol;
namespace Assets.Scripts.Logical.Condition.Conditions
{
    public class ConditionPetChipCount : Condition
    {
        public ConditionPetChipCount()
        {
        }

        public override void Initialize(RESINFO.ResCond resCond, Protocol.CSDT_CONDITION_ITEM arg, ConditionUpdateType type = ConditionUpdateType.AfterScore)
        {
        }

        public override void Uninitialize()
        {
        }

        private void HandleEvent(MGROUP_CS_COINTYPE cointype, int change, int curval)
        {
        }

        private void CheckState()
        {
        }
    }
}
