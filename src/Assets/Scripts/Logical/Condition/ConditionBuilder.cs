using Protocol;

namespace Assets.Scripts.Logical.Condition
{
    /// <summary>
    /// Builds conditions from the condition items that the server sends.
    /// </summary>
    public static class ConditionBuilder
    {
        /// <summary>
        /// The condition for the item's type, initialized with the item; null for an unknown type.
        /// </summary>
        public static Condition BuildConditionFromServer(CSDT_CONDITION_ITEM condData)
        {
            Condition condition = ConditionFactory.CreateCondition((MGROUP_CS_CONDITION_TYPE)condData.bCondType);
            if (condition != null)
            {
                condition.Initialize(null, condData);
            }
            return condition;
        }
    }
}
