/*
 * A Condition subclass that keeps a byte role ID. It has a rarity-change handler that receives the
 * Role with its old and current rarity, a CheckState step, and Initialize and Uninitialize
 * overrides.
 */
using Assets.Scripts.Logical.Player;
using Protocol;
using RESINFO;
namespace Assets.Scripts.Logical.Condition.Conditions
{
    public class AnyRoleEvolveCondition : Condition
    {
        private byte _roleID;

        public AnyRoleEvolveCondition()
        {
        }

        public override void Initialize(ResCond resCond, CSDT_CONDITION_ITEM arg, ConditionUpdateType type = ConditionUpdateType.AfterScore)
        {
        }
        private void CheckState()
        {
        }

        private void HandleRoleRarityChange(Role role, int oldrarity, int currarity)
        {
        }
        public override void Uninitialize()
        {
        }
    }

}
