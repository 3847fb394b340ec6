using System;
using System.Collections.Generic;
using Assets.Scripts.Logical.Condition.Conditions;


using Protocol;

namespace Assets.Scripts.Logical.Condition
{
    public static class ConditionFactory
    {
        /// <summary>
        /// Maps each protocol condition type to a creator function that returns a new Condition.
        /// </summary>
        private static readonly Dictionary<Protocol.MGROUP_CS_CONDITION_TYPE, Func<Condition>> MapConditionCreators;
    }
}
