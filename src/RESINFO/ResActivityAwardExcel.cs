/*
 * Reads activity award rows: each row has an ID, a claim type, a description and five award items,
 * and each item pairs an acceptance condition with an award. Construction runs two levels deep,
 * because the row's construct must also call each item's construct to create the condition and
 * award that the item's load fills.
 */
using ResCSharpData;
using tsf4g_tdr_csharp;

namespace RESINFO
{
    public class ResActivityAward : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public ResCond stAcceptCond;
        public ResAward stAward;

        public TdrError.ErrorType construct()
        {
            this.stAcceptCond = new ResCond();
            this.stAward = new ResAward();
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // The condition comes before the award in the stream.
            TdrError.ErrorType ret = this.stAcceptCond.load(ref srcBuf, cutVer);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = this.stAward.load(ref srcBuf, cutVer);
            return ret;
        }
    }

    public class ResActivityAwardInfo : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public int iID;
        public byte bGetAwardType;
        public byte[] szMaxAwardDesc = new byte[32];
        /// <summary>
        /// Fixed at five items; load reads all five in a row.
        /// </summary>
        public ResActivityAward[] astAwardItem = new ResActivityAward[5];

        public TdrError.ErrorType construct()
        {
            for (int i = 0; i < this.astAwardItem.Length; i++)
            {
                this.astAwardItem[i] = new ResActivityAward();
                // Without this call stAcceptCond and stAward stay null, and the item's load would
                // throw NullReferenceException on its first line.
                this.astAwardItem[i].construct();
            }
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readInt32(ref this.iID);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bGetAwardType);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szMaxAwardDesc);
            for (int i = 0; ret == TdrError.ErrorType.TDR_NO_ERROR && i < this.astAwardItem.Length; i++)
            {
                ret = this.astAwardItem[i].load(ref srcBuf, cutVer);
            }
            return ret;
        }
    }
}
