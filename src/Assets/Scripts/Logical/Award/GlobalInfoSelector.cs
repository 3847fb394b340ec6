using System.Collections.Generic;
using Assets.Scripts.Common;

namespace Assets.Scripts.Logical.Award
{
    /// <summary>
    /// The tips entries that an award's action unlocks, and the presents kept for each.
    /// </summary>
    public class GlobalInfoSelector : Singleton<GlobalInfoSelector>
    {
        public const ushort InvalidTipsId = 0;

        /// <summary>
        /// Tips ID by action type name; no table configures any, so none is set.
        /// </summary>
        private readonly Dictionary<string, ushort> _tipsIds = new Dictionary<string, ushort>();

        public ushort FetchTips(string actionTypeName)
        {
            ushort tipsId;
            return _tipsIds.TryGetValue(actionTypeName, out tipsId) ? tipsId : InvalidTipsId;
        }

        /// <summary>
        /// How many presents the tips entry holds so far.
        /// </summary>
        public uint GetItemCount(ushort tipsId)
        {
            return (uint)PresentItemData.GetPresents(tipsId).Count;
        }
    }
}
