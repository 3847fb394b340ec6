namespace RESINFO
{
    /// <summary>
    /// 排行榜刷新配置
    /// </summary>
    public class ResRankRefreshConfig : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);
        
        public byte bRankType;        
        public byte bRefreshType;        
        public byte bWeekDay;        
        public byte bHour;
        public byte bMinute;        
        public byte bSecond;     
    }
}
