using ResCSharpData;
using Common.ExcelConfig;

namespace RESINFO
{
    /// <summary>
    /// 周榜单奖励
    /// </summary>
    public class ResWeekRankAward : tsf4g_csharp_interface
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = (BASEVERSION + 0);

        public byte bRankIndex;
        public ResAward stWeekRankAward;
    }
}
