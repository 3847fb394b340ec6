namespace RESINFO
{
    /// <summary>
    /// Row type for per-sequence star awards; each star tier holds a fixed two-slot award array.
    /// </summary>
    public class ResThroughLevelAward : tsf4g_csharp_interface
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = (BASEVERSION + 0);

        /// <summary>
        /// The 1-8 note is a sheet convention; the uint type itself accepts any value.
        /// </summary>
        public uint dwSequence;              // 1-8
        /// <summary>
        /// Each array is allocated with two slots, but the ResAward elements start out null until
        /// the row is filled.
        /// </summary>
        public ResAward[] astOneStarAward = new ResAward[2];
        public ResAward[] astTwoStarAward = new ResAward[2];
        public ResAward[] astThreeStarAward = new ResAward[2];
    }

    /// <summary>
    /// Row pairing a source entity resource ID with a destination entity resource ID under a
    /// sequence number.
    /// </summary>
    public class ResThroughChgEntity : tsf4g_csharp_interface
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = (BASEVERSION + 0);

        public uint dwSequence;
        public uint dwSrcEntityResID;
        public uint dwDestEntityResID;
    }
}
