/*
 * Creates CFCondition instances by CFConditionType from a creator table filled in the static
 * constructor, then passes any given data to SetData. For example, CDTime with a
 * CFConditionCDTimeData whose Second is 3 yields a countdown set to 3.
 */
using System;
using System.Collections.Generic;
namespace Assets.Scripts.Logical.ControlFlow.CFCondition
{
    public static class CFConditionFactory
    {
        private static readonly Dictionary<CFConditionType, Func<CFCondition>> MapConditionCreators;
        private static Func<CFCondition> _creatorCache1;
        private static Func<CFCondition> _creatorCache2;
        private static Func<CFCondition> _creatorCache3;
        private static Func<CFCondition> _creatorCache4;
        private static Func<CFCondition> _creatorCache5;

        static CFConditionFactory()
        {
            MapConditionCreators = new Dictionary<CFConditionType, Func<CFCondition>>();
            // CDTime is the only mapped type, so CreateCondition for any other type throws
            // KeyNotFoundException from the indexer.
            MapConditionCreators.Add(CFConditionType.CDTime, () => new CFConditionCountDownTime());
        }

        /// <summary>
        /// Data, when given, goes to the new condition's SetData.
        /// </summary>
        public static CFCondition CreateCondition(CFConditionType type, object data = null)
        {
            CFCondition condition = MapConditionCreators[type]();
            // Null data skips SetData, so CreateCondition(CFConditionType.CDTime) alone leaves the
            // countdown's time at 0.
            if (data != null)
                condition.SetData(data);
            return condition;
        }
    }
}
