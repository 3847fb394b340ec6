/*
 * ConditionFactory builds this condition for CS_COND_LEVELFULL_ROLE_CNT. Its HandleEvent takes a
 * uint id and works with a CheckState step, next to the Initialize and Uninitialize overrides.
 */
using Assets.Scripts.Common.Security.BaseDataTypes;
using Assets.Scripts.Framework;

namespace Assets.Scripts.Logical.Condition.Conditions
{
    public class LevelFullRoleCountCondition : Condition
    {
        public LevelFullRoleCountCondition()
        {
        }
        public override void Initialize(RESINFO.ResCond resCond, Protocol.CSDT_CONDITION_ITEM arg, ConditionUpdateType type = ConditionUpdateType.AfterScore)
        {
        }
        private void HandleEvent(uint id)
        {
        }
        public override void Uninitialize()
        {
        }
        private void CheckState()
        {
        }
	}
}
