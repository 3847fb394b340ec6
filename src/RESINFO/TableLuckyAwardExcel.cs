using ResCSharpData;
using Common.ExcelConfig;

namespace RESINFO
{
    /// <summary>
    /// 彩蛋宝箱开启概率表
    /// </summary>
    //幸运奖项
    public class ResLuckyAwardItem : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);
        public uint dwID;
        public byte bNum;
        public byte bRate;
    }

    /// <summary>
    /// Limit entry with a fixed Num array length.
    /// </summary>
    public class ResLuckyAwardLimitItem : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public byte bType;
        public uint[] Num = new uint[TableLuckyAward.LUCKYAWARD_RESOURCE_RAREPROPERTYWEIGHT_MAX_NUM];
    }

    /// <summary>
    /// Lucky chest row; the money type 0 means empty, 1 coin, 2 diamond.
    /// </summary>
    public class ResLuckyAward : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public uint dwID;
        public byte bType;
        public byte bMoneyType;//0-空；1-金币；２-钻石
        public uint dwMoneyNum;
        public byte[] szDesc = new byte[32];

        /// <summary>
        /// Both arrays are fixed-length and their elements start null.
        /// </summary>
        public ResLuckyAwardItem[] astLuckyAward = new ResLuckyAwardItem[TableLuckyAward.LUCKYAWARD_RESOURCE_AWARD_MAX_NUM];
        public ResLuckyAwardLimitItem[] astLuckyAwardLimit = new ResLuckyAwardLimitItem[TableLuckyAward.LUCKYAWARD_RESOURCE_LIMIT_MAX_NUM];
    }
}
