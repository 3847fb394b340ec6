/*
 * Reads a time-limited sale setup: two trial role IDs and three limited pet purchase entries, each
 * with an ID, cost and start and end time strings. The setup's construct creates the three
 * entries, and its load reads them in index order after the two role IDs. Times are kept as raw
 * 32-byte strings, and the first failed read ends the load.
 */
using tsf4g_tdr_csharp;

namespace RESINFO
{
    /// <summary>
    /// 限时精灵
    /// </summary>
    public class PetLimitedTimePurchase : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        /// <summary>
        /// A byte, so IDs run 0 to 255.
        /// </summary>
        public byte bID;
        public uint dwCost;
        public byte[] szLimitedStartTime = new byte[32];
        public byte[] szLimitedEndTime = new byte[32];

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readUInt8(ref this.bID);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwCost);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szLimitedStartTime);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szLimitedEndTime);
            return ret;
        }
    }

    public class ResTimeLimitSale : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public byte bTrialRoleID1;
        public byte bTrialRoleID2;
        /// <summary>
        /// Fixed at three; every setup row in the data carries three entries.
        /// </summary>
        public PetLimitedTimePurchase[] astLimitedTimePurchase = new PetLimitedTimePurchase[3];

        public TdrError.ErrorType construct()
        {
            for (int i = 0; i < this.astLimitedTimePurchase.Length; i++)
            {
                // PetLimitedTimePurchase.construct does nothing, so creating the instances is
                // enough.
                this.astLimitedTimePurchase[i] = new PetLimitedTimePurchase();
            }
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readUInt8(ref this.bTrialRoleID1);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bTrialRoleID2);
            for (int i = 0; ret == TdrError.ErrorType.TDR_NO_ERROR && i < this.astLimitedTimePurchase.Length; i++)
            {
                // If entry 0 fails, entries 1 and 2 are not read.
                ret = this.astLimitedTimePurchase[i].load(ref srcBuf, cutVer);
            }
            return ret;
        }
    }
}
