namespace RESINFO
{
    /// <summary>
    /// 活动行对应资源数据(行数据)
    /// </summary>
    public class ResActivityInfo : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public int iID;
        public byte[] szName = new byte[32];
        public byte bType;
        public byte[] szIcon = new byte[128];            //表演活动图标路径（精灵，任务）
        public byte[] szBriefDesc = new byte[64];     //活动简要描述（主题显示）
        public byte bPlatform1;
        public byte bPlatform2;
        public byte bShowInHall;
        public byte bIsNew;
        public byte bIsHot;
        public byte[] szStartTime = new byte[32];
        public byte[] szEndTime = new byte[32];
        public byte[] szPicturePath = new byte[128];
        public byte[] szDetailDesc = new byte[256];
        public byte[] szRemark = new byte[256];
    }
}
