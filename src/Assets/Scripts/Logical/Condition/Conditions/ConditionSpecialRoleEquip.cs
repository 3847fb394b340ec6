/*
 * A Condition subclass that pairs a byte role ID with a uint precious ID. Its HandleEvent receives
 * a role ID, an isequip flag, a slot index and the precious hold info, and a CheckState step sits
 * alongside.
 */
using Assets.Scripts.Logical.Award;
using Assets.Scripts.Logical.GameModule.LevelEntity;
using Assets.Scripts.Logical.Precious;
namespace Assets.Scripts.Logical.Condition.Conditions
{
    public class ConditionSpecialRoleEquip : Condition
    {
        private byte _roleID;
        private uint _preciousID;
        public ConditionSpecialRoleEquip()
        {
        }

        public override void Initialize(RESINFO.ResCond resCond, Protocol.CSDT_CONDITION_ITEM arg, ConditionUpdateType type = ConditionUpdateType.AfterScore)
        {
        }

        public override void Uninitialize()
        {
        }

        private void HandleEvent(byte roleID, bool isequip, int slotindex, PreciousHoldInfo holdinfo)
        {
        }

        private void CheckState()
        {
        }
    }
}
