using System.Collections.Generic;
using Protocol;

namespace StoreShopRepo.SubPage
{
    /// <summary>
    /// The mysterious shop: the purchase info of each store item type that it sells. The game
    /// opens no mysterious shop, so it sells none.
    /// </summary>
    public static class MysteriousStore
    {
        private static readonly Dictionary<int, SCPKG_BUYMYSTERIOUSSHOPINFO_SINGLE> PurchaseInfos = new Dictionary<int, SCPKG_BUYMYSTERIOUSSHOPINFO_SINGLE>();

        public static SCPKG_BUYMYSTERIOUSSHOPINFO_SINGLE GetPurchaseMSAInfoByID(int storeItemType)
        {
            SCPKG_BUYMYSTERIOUSSHOPINFO_SINGLE info;
            return PurchaseInfos.TryGetValue(storeItemType, out info) ? info : null;
        }
    }
}
