using Assets.Scripts.Logical.Activity;
using Assets.Scripts.Logical.Award;

namespace Assets.Scripts.UI
{
    public static class GlobalUI
    {
        /// <summary>
        /// The presents of a quest award that the player asked for, kept per quest type.
        /// PresentItemIndex is byte.MaxValue while no single present is chosen.
        /// </summary>
        public class QuestAwardItem : CSPackageUIDataContainer2<MGROUP_CS_QUEST_TYPE>
        {
            public byte PresentItemIndex = byte.MaxValue;

            public AwardProcessor.AwardData[] PresentItem = new AwardProcessor.AwardData[0];
        }
    }
}
