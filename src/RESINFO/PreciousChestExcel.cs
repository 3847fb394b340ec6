using ResCSharpData;
using Common.ExcelConfig;

namespace RESINFO
{
    /// <summary>
    /// 宝箱随机项数据
    /// </summary>
    public class ResPreciousChestRandomData : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public uint dwItemID;
        public byte[] szName = new byte[TableChestData.CHEST_RANDOM_NAME_LEN];
        public int iCount;
        public int iWeight;
    }

    public class ResPreciousChestData : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public int iChestID;
        public int iChestType;
        public byte[] szChestDesc = new byte[TableChestData.CHEST_DESC_LEN];
        public int iMoneyType;
        public int iMoneyCount;
    }

    public class ResPreciousChestResultData : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public int iChestID;
        public int iWeight;
        /// <summary>
        /// A single award reference, null until filled.
        /// </summary>
        public ResAward stAward;
    }
}
