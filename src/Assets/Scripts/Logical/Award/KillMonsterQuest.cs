using Assets.Scripts.Common;

namespace Assets.Scripts.Logical.Award
{
    public static class KillMonsterQuest
    {
        /// <summary>
        /// Splits an award item ID into its kind (the thousands) and its index within the kind.
        /// </summary>
        public static void ChangeItemID(ref GlobalDelegate.AwardItemIdentifier identifier)
        {
            identifier.Type = identifier.ItemId / 1000;
            identifier.SubType = identifier.ItemId % 1000;
        }
    }
}
