/*
 * ConditionFactory builds this condition for CS_COND_PRECIOUS_CNT. Its Initialize reads nothing
 * from the server item, so Activate compares whatever progress is already stored. HandleEvent
 * receives the precious hold info, how it was added and the coin cost.
 */
using Protocol;
using Assets.Scripts.Logical.ComSkill;
using UnityEngine;
using Assets.Scripts.Logical.Condition;
using Assets.Scripts.Logical.Precious;
using Assets.Scripts.Framework;
using Assets.Scripts.Common.Security.BaseDataTypes;

namespace Assets.Scripts.Logical.Condition.Conditions
{
    public class PreciousCntCondition : Condition
    {		
        public PreciousCntCondition()
        {
        }

        public override void Initialize(RESINFO.ResCond resCond, Protocol.CSDT_CONDITION_ITEM arg, ConditionUpdateType type = ConditionUpdateType.AfterScore)
        {
			
        }

        private void HandleEvent(PreciousHoldInfo info, PreciousManager.AddPreciousType addtype, CSDT_COIN_INFO costInfo)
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
