namespace RESINFO
{
    /// <summary>
    /// 新手玩家初始角色资源
    /// </summary>
    public class ResNewPlayerInit : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public byte bInitRoleID;
        public byte bInitPetID;
        public byte bSkill1ID;
        public byte bSkill2ID;
        public byte bSkill3ID;
        public uint dwInitMoney;
        public uint dwInitDiamond;
        public uint dwInitLove;        
    }

    /// <summary>
    /// 版本升级奖励配置资源
    /// </summary>
    public class ResVersionUpgradeAward : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public uint ulVersionID;
        public ResAward stAward;
    }
}
