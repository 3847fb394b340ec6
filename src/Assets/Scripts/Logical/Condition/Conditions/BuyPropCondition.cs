/*
 * A Condition tied to one prop id, stored as a uint. OnBuyProp receives a prop id and a count, and
 * the class overrides both Initialize and Uninitialize from Condition.
 */
using Assets.Scripts.Framework;
using Assets.Scripts.Framework.NetWorkModule;
using Assets.Scripts.Logical.Condition;
using Protocol;

namespace Assets.Scripts.Logical.Condition.Conditions
{
    public class BuyPropCondition : Condition
    {
        private uint _propID;

        public BuyPropCondition()
        {
        }

        public override void Initialize(RESINFO.ResCond info, Protocol.CSDT_CONDITION_ITEM arg, ConditionUpdateType type = ConditionUpdateType.AfterScore)
        {
        }

        public override void Uninitialize()
        {
        }

        private void OnBuyProp(uint propID, uint count)
        {
        }
    }
}
