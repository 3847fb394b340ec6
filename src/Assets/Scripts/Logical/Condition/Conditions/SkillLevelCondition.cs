/*
 * ConditionFactory builds this condition for CS_COND_SKILL_LEVEL, and it keeps one ComSkillType.
 */
using Protocol;
using Assets.Scripts.Logical.ComSkill;
using UnityEngine;
using Assets.Scripts.Logical.Condition;
using Assets.Scripts.Framework;

namespace Assets.Scripts.Logical.Condition.Conditions
{
    public class SkillLevelCondition : Condition
    {
        private ComSkillType _skillType;
		
        public SkillLevelCondition()
        {
        }

        public override void Initialize(RESINFO.ResCond resCond, Protocol.CSDT_CONDITION_ITEM arg, ConditionUpdateType type = ConditionUpdateType.AfterScore)
        {
        }

        public override void Uninitialize()
        {
        }

        /// <summary>
        /// Matches ComSkillModule.DelegateComSkillLevelUP, so it can be added to OnComSkillLevelUP
        /// and receive a skill type with its old and new level.
        /// </summary>
        private void HandleEvent(ComSkillType type, int oldlevel, int newlevel)
        {
        }

        private void CheckState()
        {
        }
    }
}
