/*
 * A Condition subclass that keeps a MGROUP_CS_ROLE_RARITY. It has a HandleEvent taking a uint ID,
 * an OnAddRole callback, a rarity-change handler receiving the Role with its old and current
 * rarity, and a CheckState step.
 */
using Assets.Scripts.Logical.GameModule.LevelEntity;
using Assets.Scripts.Logical.Player;
using Protocol;
using RESINFO;
namespace Assets.Scripts.Logical.Condition.Conditions
{
    public class LevelFullRarityRoleCondition : Condition
    {
        /// <summary>
        /// The field is public, so code outside the class can change the rarity at any time.
        /// </summary>
        public MGROUP_CS_ROLE_RARITY _roleRarity;

        public LevelFullRarityRoleCondition()
        {
        }

        public override void Initialize(ResCond resCond, CSDT_CONDITION_ITEM arg, ConditionUpdateType type = ConditionUpdateType.AfterScore)
        {
        }

        public override void Uninitialize()
        {
        }

        private void HandleEvent(uint id)
        {
        }

        private void OnAddRole()
        {
        }

        private void HandleRarityChangeEvent(Role role, int oldrarity, int currarity)
        {
        }

        private void CheckState()
        {
        }
    }
}
