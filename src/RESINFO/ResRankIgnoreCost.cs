using ResCSharpData;
using Common.ExcelConfig;

namespace RESINFO
{
    /// <summary>
    /// 排行榜免广告消耗
    /// </summary>
    public class ResRankIgnoreCost : tsf4g_csharp_interface
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = (BASEVERSION + 0);

        public byte bCostType;
        public byte bCostNum;
    }
}
