/*
 * Reads two unrelated setup rows: the starting role, pet, three skills and three currencies for a
 * new player, and a version number paired with an award. The first is flat; the second needs
 * construct to create its award before load reads it in place after the version. Both loads return
 * at the first failed read.
 */
using tsf4g_tdr_csharp;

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
        /// <summary>
        /// The three skill IDs are separate bytes, not an array, so each is limited to 0 to 255.
        /// </summary>
        public byte bSkill1ID;
        public byte bSkill2ID;
        public byte bSkill3ID;
        /// <summary>
        /// Unsigned 32-bit starting amounts, each 0 to 4294967295.
        /// </summary>
        public uint dwInitMoney;
        public uint dwInitDiamond;
        public uint dwInitLove;        

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readUInt8(ref this.bInitRoleID);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bInitPetID);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bSkill1ID);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bSkill2ID);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bSkill3ID);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwInitMoney);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwInitDiamond);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwInitLove);
            return ret;
        }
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

        public TdrError.ErrorType construct()
        {
            // Without this, stAward is null and load throws NullReferenceException at the award
            // read.
            this.stAward = new ResAward();
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readUInt32(ref this.ulVersionID);
            // Runs only after the version read succeeds; cutVer goes to the award unchanged.
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = this.stAward.load(ref srcBuf, cutVer);
            return ret;
        }
    }
}
