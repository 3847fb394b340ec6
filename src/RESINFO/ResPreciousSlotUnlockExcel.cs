/*
 * Reads two treasure inventory rows: an equip slot unlock rule with a condition type, two
 * parameters, a buy price and a description, and a pack enlargement step from one capacity to
 * another with its price. Both are flat records with no nested objects, so construct does nothing.
 * Each load reads in declared order and returns the first error.
 */
using ResCSharpData;
using Common.ExcelConfig;
using tsf4g_tdr_csharp;

namespace RESINFO
{
    /// <summary>
    /// 成长宝物装备位解锁配置数据
    /// </summary>
    public class ResPreciousEquipSlotUnlock : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public int iSlotIndex;
        public int iCondType;  //0,无，1,等级，2，通关
        /// <summary>
        /// Two signed parameters, stored as read with no check against iCondType.
        /// </summary>
        public int iCondParam1;
        public int iCondParam2;
        public int iBuyPrice;  //购买价格
        /// <summary>
        /// Capacity is TableSmallWorldSlot.SMALLWORLD_SLOT_DESC_LEN; the description is the last
        /// read.
        /// </summary>
        public byte[] szCondDesc = new byte[TableSmallWorldSlot.SMALLWORLD_SLOT_DESC_LEN];

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readInt32(ref this.iSlotIndex);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readInt32(ref this.iCondType);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readInt32(ref this.iCondParam1);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readInt32(ref this.iCondParam2);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readInt32(ref this.iBuyPrice);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szCondDesc);
            return ret;
        }
    }

    public class ResPreciousPackEnlargeData : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public int iOriginCapacity;
        /// <summary>
        /// Both capacities are signed ints stored as read; no ordering between them is enforced
        /// here.
        /// </summary>
        public int iTargetCapacity;
        public int iMoneyType;
        public int iMoneyCount;

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readInt32(ref this.iOriginCapacity);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readInt32(ref this.iTargetCapacity);
            // Money type and count follow the two capacities.
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readInt32(ref this.iMoneyType);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readInt32(ref this.iMoneyCount);
            return ret;
        }
    }
}
