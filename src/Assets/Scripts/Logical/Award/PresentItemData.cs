using System.Collections.Generic;

namespace Assets.Scripts.Logical.Award
{
    /// <summary>
    /// Puts the presents of an award under the tips entry that shows them.
    /// </summary>
    public class PresentItemData
    {
        private static readonly Dictionary<ushort, List<AwardProcessor.AwardData>> Presents = new Dictionary<ushort, List<AwardProcessor.AwardData>>();

        public static List<AwardProcessor.AwardData> GetPresents(ushort tipsId)
        {
            List<AwardProcessor.AwardData> presents;
            if (!Presents.TryGetValue(tipsId, out presents))
            {
                presents = new List<AwardProcessor.AwardData>();
                Presents.Add(tipsId, presents);
            }
            return presents;
        }

        /// <summary>
        /// Adds the presents to the tips entry; itemCount is how many it held before.
        /// </summary>
        public void ContainItem(ushort tipsId, string actionTypeName, uint itemCount, List<AwardProcessor.AwardData> items)
        {
            GetPresents(tipsId).AddRange(items);
        }
    }
}
