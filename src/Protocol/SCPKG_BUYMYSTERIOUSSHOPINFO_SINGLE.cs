namespace Protocol
{
    /// <summary>
    /// What the player bought of one mysterious shop item.
    /// </summary>
    public class SCPKG_BUYMYSTERIOUSSHOPINFO_SINGLE
    {
        public int iStoreItemType;
        public uint dwBuyNum;

        public static readonly uint CURRVERSION = 1;
        public static readonly uint BASEVERSION = 0;
    }
}
