/*
 * Reads two fixed-layout records from a TDR read buffer: a calculation factor, and a rule that
 * holds three factors joined by an operator byte and a comparison byte. Each load reads its fields
 * in declaration order, stops at the first read that does not return TDR_NO_ERROR and hands that
 * error back. The rule's construct must run before its load, because construct creates the three
 * factor objects that load then fills in place.
 */
using ResCSharpData;
using Common.ExcelConfig;
using tsf4g_tdr_csharp;

namespace RESINFO
{
    /// <summary>
    /// 避开反作弊，预定义计算因子数据
    /// </summary>
    //计算公式x(y) => z
    public class ResCalcFactorInfo : tsf4g_csharp_interface
    {
        /// <summary>
        /// Both version values come out as 0, since CURRVERSION is BASEVERSION plus 0.
        /// </summary>
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public int iPileID;
        public uint dwAttrID;
        public byte bOperatorType;
        public int iModulus;

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // This read order is the wire layout, so inserting or moving a field shifts every
            // later value.
            TdrError.ErrorType ret = srcBuf.readInt32(ref this.iPileID);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwAttrID);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bOperatorType);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readInt32(ref this.iModulus);
            return ret;
        }
    }

    /// <summary>
    /// 反作弊、二级密码规则数据
    /// </summary>
    //x(y) => z为逻辑单位
    public class ResAntiCheatingRuleInfo : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public uint dwID;
        public byte bIsOn;
        public uint dwRuleID;
        public ResCalcFactorInfo stXFactor;
        public byte bOperatorType;
        public ResCalcFactorInfo stYFactor;
        public byte bComparisonType;
        public ResCalcFactorInfo stZFactor;

        public TdrError.ErrorType construct()
        {
            this.stXFactor = new ResCalcFactorInfo();
            this.stYFactor = new ResCalcFactorInfo();
            this.stZFactor = new ResCalcFactorInfo();
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readUInt32(ref this.dwID);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bIsOn);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwRuleID);
            // Each factor is read inline at this point in the stream, so the record runs X factor,
            // operator, Y factor, comparison, Z factor.
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = this.stXFactor.load(ref srcBuf, cutVer);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bOperatorType);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = this.stYFactor.load(ref srcBuf, cutVer);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bComparisonType);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = this.stZFactor.load(ref srcBuf, cutVer);
            return ret;
        }
    }
}
