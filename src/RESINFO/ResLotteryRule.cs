namespace RESINFO
{
    // 抽奖规则数据表格定义
    public class ResLotteryRule : tsf4g_csharp_interface
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = (BASEVERSION + 0);
        
        public uint dwRuleID;
        public ResAward stAward;
        public uint dwWeight;
    }
}
