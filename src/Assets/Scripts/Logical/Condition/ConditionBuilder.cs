using Protocol;

namespace Assets.Scripts.Logical.Condition
{
    /// <summary>
    /// Builds conditions from the condition items that the server sends.
    /// </summary>
    public static class ConditionBuilder
    {
        /// <summary>
        /// The condition for the item's type (a continuous login one starts from the item's days,
        /// which its Initialize expects); null for an unknown type. Its caller's Activate initializes
        /// it with the item, from whose count the other conditions take their progress.
        /// </summary>
        public static Condition BuildConditionFromServer(CSDT_CONDITION_ITEM condData)
        {
            Condition condition = ConditionFactory.CreateCondition((MGROUP_CS_CONDITION_TYPE)condData.bCondType);
            if (condition != null)
            {
                condition.ServerData = condData;
                if (condData.bCondType == (byte)MGROUP_CS_CONDITION_TYPE.CS_COND_CONTINUOUS_LOGIN)
                {
                    condition.CurrentProgress = condData.stCond.stContinusLoginDays.dwCount;
                }
            }
            return condition;
        }
    }
}
