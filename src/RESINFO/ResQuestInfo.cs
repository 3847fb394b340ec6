/*
 * Reads one quest row: quest ID, two flag bytes, name and description, then a finish condition and
 * an award read in place, and a remark last. Construct must create the condition and award before
 * load runs, and the first failed read ends the load.
 */
using ResCSharpData;
using tsf4g_tdr_csharp;

namespace RESINFO
{
    /// <summary>
    /// 任务对应资源数据(行数据)
    /// </summary>
    public class ResQuestInfo : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public int iQuestID;
        /// <summary>
        /// Read from the stream regardless, so removing it would shift every later field.
        /// </summary>
        public byte bDailyQuestType; //废弃
        public byte bGuestClose;      //是否屏蔽任务     
        public byte[] szQuestName = new byte[64];
        public byte[] szQuestDesc = new byte[256];
        public ResCond stFinishCond;            //完成条件
        public ResAward stAward;               //完成奖励        
        public byte[] szRemark = new byte[64];

        public TdrError.ErrorType construct()
        {
            this.stFinishCond = new ResCond();
            this.stAward = new ResAward();
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readInt32(ref this.iQuestID);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bDailyQuestType);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bGuestClose);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szQuestName);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szQuestDesc);
            // The condition and award share the buffer and cutVer with the rest of the row.
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = this.stFinishCond.load(ref srcBuf, cutVer);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = this.stAward.load(ref srcBuf, cutVer);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szRemark);
            return ret;
        }
    }
}
