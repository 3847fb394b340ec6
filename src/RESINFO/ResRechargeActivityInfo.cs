/*
 * Reads one recharge rebate row: IDs, three setting bytes, a tier description, a finish condition,
 * then two awards. Construct creates the condition and both award slots; load reads the condition
 * and then the awards in index order, returning the first error.
 */
using ResCSharpData;
using tsf4g_tdr_csharp;

namespace RESINFO
{
    /// <summary>
    /// 充值返利活动-行
    /// </summary>
    public class ResRechargeActivityInfo : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public int iID;
        public int iActivityID;
        public byte bAwardType;  //奖励类型：连续和累加
        public byte bGetAwardTimeLimit; //领取时间奖励的时间限制
        public byte bSendAwardType;//发放奖励类型:AB,0-A,1-B
        public byte[] szQuestDesc = new byte[128]; //押注档次描述
        public ResCond stFinishCond;    //达成押注要求
        /// <summary>
        /// Always two slots, both read for every row.
        /// </summary>
        public ResAward[] astAward = new ResAward[2];   //实时返利与连续返利的组合(时间期限内，先显示实时档，点一次，再累加）

        public TdrError.ErrorType construct()
        {
            this.stFinishCond = new ResCond();
            for (int i = 0; i < this.astAward.Length; i++)
            {
                // Only new ResAward() is used here; ResAward's own construct is not called.
                this.astAward[i] = new ResAward();
            }
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readInt32(ref this.iID);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readInt32(ref this.iActivityID);
            // Three single-byte settings follow the two IDs.
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bAwardType);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bGetAwardTimeLimit);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bSendAwardType);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szQuestDesc);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = this.stFinishCond.load(ref srcBuf, cutVer);
            // Award 0 is read before award 1; a failure in award 0 skips award 1.
            for (int i = 0; ret == TdrError.ErrorType.TDR_NO_ERROR && i < this.astAward.Length; i++)
            {
                ret = this.astAward[i].load(ref srcBuf, cutVer);
            }
            return ret;
        }
    }
}
