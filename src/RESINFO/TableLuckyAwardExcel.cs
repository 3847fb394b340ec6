/*
 * Reads lucky chest rows: each row has an ID, type, a money award, a description, a fixed list of
 * award items and a fixed list of limit items. An award item is an ID with a count and a rate
 * byte; a limit item is a type byte with a fixed list of uint numbers. The row's construct creates
 * both lists, and load reads all award items before any limit item, stopping at the first failed
 * read.
 */
using ResCSharpData;
using Common.ExcelConfig;
using tsf4g_tdr_csharp;

namespace RESINFO
{
    /// <summary>
    /// 彩蛋宝箱开启概率表
    /// </summary>
    //幸运奖项
    public class ResLuckyAwardItem : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);
        public uint dwID;
        public byte bNum;
        /// <summary>
        /// A byte, so a rate is 0 to 255; load does not compare rates across items.
        /// </summary>
        public byte bRate;

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readUInt32(ref this.dwID);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bNum);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bRate);
            return ret;
        }
    }

    public class ResLuckyAwardLimitItem : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public byte bType;
        /// <summary>
        /// Length is LUCKYAWARD_RESOURCE_RAREPROPERTYWEIGHT_MAX_NUM and the slots exist with the
        /// object, so construct allocates nothing.
        /// </summary>
        public uint[] Num = new uint[TableLuckyAward.LUCKYAWARD_RESOURCE_RAREPROPERTYWEIGHT_MAX_NUM];

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readUInt8(ref this.bType);
            for (int i = 0; ret == TdrError.ErrorType.TDR_NO_ERROR && i < this.Num.Length; i++)
            {
                ret = srcBuf.readUInt32(ref this.Num[i]);
            }
            return ret;
        }
    }

    public class ResLuckyAward : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public uint dwID;
        public byte bType;
        public byte bMoneyType;//0-空；1-金币；２-钻石
        /// <summary>
        /// Unsigned amount read right after the money type.
        /// </summary>
        public uint dwMoneyNum;
        public byte[] szDesc = new byte[32];

        /// <summary>
        /// Both lists have fixed lengths from TableLuckyAward, and load reads every slot, so each
        /// row in the data carries that many entries.
        /// </summary>
        public ResLuckyAwardItem[] astLuckyAward = new ResLuckyAwardItem[TableLuckyAward.LUCKYAWARD_RESOURCE_AWARD_MAX_NUM];
        public ResLuckyAwardLimitItem[] astLuckyAwardLimit = new ResLuckyAwardLimitItem[TableLuckyAward.LUCKYAWARD_RESOURCE_LIMIT_MAX_NUM];

        public TdrError.ErrorType construct()
        {
            // Neither child's construct does anything, so new instances are ready to load.
            for (int i = 0; i < this.astLuckyAward.Length; i++)
            {
                this.astLuckyAward[i] = new ResLuckyAwardItem();
            }
            for (int i = 0; i < this.astLuckyAwardLimit.Length; i++)
            {
                this.astLuckyAwardLimit[i] = new ResLuckyAwardLimitItem();
            }
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readUInt32(ref this.dwID);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bType);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bMoneyType);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwMoneyNum);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szDesc);
            for (int i = 0; ret == TdrError.ErrorType.TDR_NO_ERROR && i < this.astLuckyAward.Length; i++)
            {
                ret = this.astLuckyAward[i].load(ref srcBuf, cutVer);
            }
            // Limit items follow all award items; each reads its type then its full Num list
            // before the next one begins.
            for (int i = 0; ret == TdrError.ErrorType.TDR_NO_ERROR && i < this.astLuckyAwardLimit.Length; i++)
            {
                ret = this.astLuckyAwardLimit[i].load(ref srcBuf, cutVer);
            }
            return ret;
        }
    }
}
