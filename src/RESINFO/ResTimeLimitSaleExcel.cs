namespace RESINFO
{
    /// <summary>
    /// 限时精灵
    /// </summary>
    public class PetLimitedTimePurchase : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public byte bID;
        public uint dwCost;
        public byte[] szLimitedStartTime = new byte[32];
        public byte[] szLimitedEndTime = new byte[32];
    }

    public class ResTimeLimitSale : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public byte bTrialRoleID1;
        public byte bTrialRoleID2;
        public PetLimitedTimePurchase[] astLimitedTimePurchase = new PetLimitedTimePurchase[3];
    }
}
