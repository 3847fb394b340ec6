using ResCSharpData;
using Common.ExcelConfig;

namespace RESINFO
{
    /// <summary>
    /// 活跃度系统
    /// </summary>
    //活跃度获得方式
    public class ResActiveValueGetWayInfo : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public byte bActionType;
        public byte[] szActionDesc = new byte[128];
        public float fAddonModulus;
        public ushort wDailyLimit;
        public byte[] szUIShowCondition = new byte[TableActiveValueExcel.ACTIVEVALUE_UISHOW_CONDITION_LEN];
    }

    /// <summary>
    /// Single-row global settings for active value.
    /// </summary>
    public class ResActiveValueGlobalInfo : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);
        
        public ushort wDailyLimit;
        public ushort wDiamondToCoin;
        public ushort wLotteryCost;        
    }
}
