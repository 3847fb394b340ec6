/*
 * ConditionFactory builds this condition for CS_COND_ANY_ROLE_LEVEL. It stores a role id as a
 * byte, while HandleEvent receives a uint id, and it pairs those with a CheckState step.
 */
using Protocol;
using Assets.Scripts.Logical.ComSkill;
using UnityEngine;
using Assets.Scripts.Logical.Condition;
using Assets.Scripts.Framework;

namespace Assets.Scripts.Logical.Condition.Conditions
{
    public class AnyRoleLevelCondition : Condition
    {
        private byte _roleID;
		
        public AnyRoleLevelCondition()
        {
        }

        public override void Initialize(RESINFO.ResCond resCond, Protocol.CSDT_CONDITION_ITEM arg, ConditionUpdateType type = ConditionUpdateType.AfterScore)
        {
        }
        public override void Uninitialize()
        {
        }  
        private void HandleEvent(uint id)
        {
        }
        private void CheckState()
        {
        }
    }
}
