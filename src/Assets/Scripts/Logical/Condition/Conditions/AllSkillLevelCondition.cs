/*
 * A Condition subclass that keeps a ComSkillType. It overrides Initialize and Uninitialize, has a
 * HandleEvent that receives a skill type with its old and new level, and has a separate CheckState
 * step.
 */
using Assets.Scripts.Logical.ComSkill;
namespace Assets.Scripts.Logical.Condition.Conditions
{
    public class AllSkillLevelCondition : Condition
    {
        private ComSkillType _comSkillType;

        public AllSkillLevelCondition()
        {
        }

        public override void Initialize(RESINFO.ResCond resCond, Protocol.CSDT_CONDITION_ITEM arg, ConditionUpdateType type = ConditionUpdateType.AfterScore)
        {
        }

        public override void Uninitialize()
        {
        }

        private void HandleEvent(ComSkillType type, int oldlevel, int newlevel)
        {
        }

        private void CheckState()
        {
        }
    }
}
