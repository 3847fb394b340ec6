using ResCSharpData;
using Common.ExcelConfig;
namespace RESINFO
{
    /// <summary>
    /// 抽奖
    /// </summary>
    //抽奖奖励
    public class ResLotteryAwardInfo : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public ushort wID;
        public byte bAwardGrade;
        public ResAward stAward;
    }
}
