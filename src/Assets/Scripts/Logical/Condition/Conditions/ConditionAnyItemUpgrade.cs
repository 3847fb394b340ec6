/*
 * A Condition subclass filtered by a ConditionTargetItemType, with one handler per kind of
 * upgrade. The handlers cover a com-skill level change, a role level change, a pet upgrade given
 * by pet ID, and an equipment upgrade with old level, success flag and active value. RegisterEvent
 * takes one bool switch and sits alongside the Initialize and Uninitialize overrides.
 */
using Assets.Scripts.Logical.ComSkill;
using Assets.Scripts.Logical.Player;
using Assets.Scripts.Logical.Precious;
using RESINFO;
namespace Assets.Scripts.Logical.Condition.Conditions
{
    public class ConditionAnyItemUpgrade : Condition
    {
        private ConditionTargetItemType _itemType;

        public ConditionAnyItemUpgrade()
        {
        }

        public override void Initialize(ResCond resCond, Protocol.CSDT_CONDITION_ITEM arg, ConditionUpdateType type = ConditionUpdateType.AfterScore)
        {
        }

        public override void Uninitialize()
        {
        }

        private void RegisterEvent(bool register)
        {
        }

        private void HandleComSkillLevelChange(ComSkillType type, int oldlevel, int newlevel)
        {
        }

        private void HandleRoleLevelChange(byte id, int oldlevel, int newlevel)
        {
        }

        private void HandlePetUpgrade(uint petid)
        {
        }

        private void HandleEquipUpgrade(PreciousHoldInfo holdinfo, ushort oldlevel, bool success, int activevalue)
        {
        }
    }
}
