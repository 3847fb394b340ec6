/*
 * A Condition subclass that keeps a MGROUP_CS_ROLE_RARITY. It has a HandleEvent taking a uint ID,
 * an OnAddRole callback, a rarity-change handler receiving the Role with its old and current
 * rarity, and a CheckState step.
 */
using Assets.Scripts.Logical.Player;
using Protocol;
using RESINFO;
using UnityEngine;
namespace Assets.Scripts.Logical.Condition.Conditions
{
    public class RarityRoleCondition : Condition
    {
        /// <summary>
        /// Being public, this rarity can be changed by outside code after Initialize.
        /// </summary>
        public MGROUP_CS_ROLE_RARITY _roleRarity;

        public RarityRoleCondition()
        {
        }

        public override void Initialize(ResCond resCond, CSDT_CONDITION_ITEM arg, ConditionUpdateType type = ConditionUpdateType.AfterScore)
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

        public override void Uninitialize()
        {
        }
    }
}
