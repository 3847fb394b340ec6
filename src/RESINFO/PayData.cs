using tsf4g_tdr_csharp;

namespace RESINFO
{
    /// <summary>
    /// One offer of the pay table: an amount of a coin type (money, hearts) for diamonds.
    /// </summary>
    public class PayData : tsf4g_csharp_interface
    {
        public uint dwID;
        public uint dwCoinType;

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readUInt32(ref this.dwID);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwCoinType);
            return ret;
        }
    }

    /// <summary>
    /// One diamond recharge offer.
    /// </summary>
    public class PayDiamondData : tsf4g_csharp_interface
    {
        public uint dwID;

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            return srcBuf.readUInt32(ref this.dwID);
        }
    }
}
