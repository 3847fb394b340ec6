/*
 * Reads three chest-related row types: a random entry with item, count and weight, a chest
 * definition with its price, and a weighted result that wraps a ResAward. Every load reads fields
 * in declared order and returns at the first error, so later fields keep their earlier values.
 * Only the result type allocates a nested object, in construct, and its load calls that object's
 * load on the same buffer, so construct has to come first.
 */
using ResCSharpData;
using Common.ExcelConfig;
using tsf4g_tdr_csharp;

namespace RESINFO
{
    /// <summary>
    /// 宝箱随机项数据
    /// </summary>
    public class ResPreciousChestRandomData : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public uint dwItemID;
        public byte[] szName = new byte[TableChestData.CHEST_RANDOM_NAME_LEN];
        public int iCount;
        /// <summary>
        /// Read as a signed 32-bit value; load stores whatever the buffer holds without any range
        /// check.
        /// </summary>
        public int iWeight;

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readUInt32(ref this.dwItemID);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szName);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readInt32(ref this.iCount);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readInt32(ref this.iWeight);
            return ret;
        }
    }

    public class ResPreciousChestData : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public int iChestID;
        public int iChestType;
        /// <summary>
        /// Capacity is TableChestData.CHEST_DESC_LEN, fixed at object creation; the description is
        /// read into this array rather than into a new one.
        /// </summary>
        public byte[] szChestDesc = new byte[TableChestData.CHEST_DESC_LEN];
        public int iMoneyType;
        public int iMoneyCount;

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readInt32(ref this.iChestID);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readInt32(ref this.iChestType);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szChestDesc);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readInt32(ref this.iMoneyType);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readInt32(ref this.iMoneyCount);
            return ret;
        }
    }

    public class ResPreciousChestResultData : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public int iChestID;
        public int iWeight;
        public ResAward stAward;

        public TdrError.ErrorType construct()
        {
            this.stAward = new ResAward();
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readInt32(ref this.iChestID);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readInt32(ref this.iWeight);
            // The award is read in place from the buffer position right after the weight, and
            // cutVer is passed to it unchanged.
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = this.stAward.load(ref srcBuf, cutVer);
            return ret;
        }
    }
}
