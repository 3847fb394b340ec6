/*
 * Reads a goal row for an activity: IDs, quest text, role and pet IDs, then a finish condition and
 * an award read in place. Construct creates the condition and award objects, and load reads them
 * last, so load depends on construct having run.
 */
using ResCSharpData;
using Common.ExcelConfig;
using tsf4g_tdr_csharp;

namespace RESINFO
{
    /// <summary>
    /// 达成目标对应资源数据(行数据)
    /// </summary>
    public class ResCondActivityInfo : tsf4g_csharp_interface
    {
        /// <summary>
        /// Both come to 0, since CURRVERSION is BASEVERSION plus 0.
        /// </summary>
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = (BASEVERSION + 0);

        public int iID;
        public int iActivityID;
        public byte[] szQuestDesc = new byte[128];  //任务点描述
        public int iRoleID;          //如果活动进行过程中会牵扯到切换精灵，在此填写对应精灵ID
        public int iPetID;           //如果活动进行过程中会牵扯到携带精灵的变化，在此填写对应精灵ID        
        public ResCond stFinishCond;
        public ResAward stAward;  //达成奖励

        public TdrError.ErrorType construct()
        {
            this.stFinishCond = new ResCond();
            this.stAward = new ResAward();
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readInt32(ref this.iID);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readInt32(ref this.iActivityID);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szQuestDesc);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readInt32(ref this.iRoleID);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readInt32(ref this.iPetID);
            // The condition and award follow the four scalars and the string directly in the
            // stream, and each gets the same cutVer.
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = this.stFinishCond.load(ref srcBuf, cutVer);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = this.stAward.load(ref srcBuf, cutVer);
            return ret;
        }
    }
}
