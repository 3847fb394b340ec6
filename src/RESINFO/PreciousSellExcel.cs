/*
 * Reads vending-machine sale rows, each with a shop, sort key, item and count, a fixed array of
 * price entries, and a vigor type and count. The price entry type holds a currency type and an
 * amount; the row's construct creates one per slot and its load reads them in order from the same
 * buffer. A failed read ends the row's load and is returned.
 */
using ResCSharpData;
using Common.ExcelConfig;
using tsf4g_tdr_csharp;

namespace RESINFO
{
    /// <summary>
    /// 售货机售卖的宝物信息配置数据
    /// </summary>
    public class ResSellMoneyData : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public int iMoneyType;  //0,无，1,金币，2，钻石
        public int iMoneyCount;

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readInt32(ref this.iMoneyType);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readInt32(ref this.iMoneyCount);
            return ret;
        }
    }

    public class ResPreciousSellData : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public int iShopID;
        public int iSort;
        public uint dwItemID;
        public int iItemCount;  //数量
        /// <summary>
        /// Slot count is TableShop.MAX_SHOP_SELL_MONEY_NUM, and load reads every slot, so the data
        /// must hold that many price pairs per row.
        /// </summary>
        public ResSellMoneyData[] astSoldMoneyData = new ResSellMoneyData[TableShop.MAX_SHOP_SELL_MONEY_NUM];
        public int iVigorType;  //0,1,2...
        public int iVigorCount;

        public TdrError.ErrorType construct()
        {
            // ResSellMoneyData.construct does nothing, so creating the instance is enough.
            for (int i = 0; i < this.astSoldMoneyData.Length; i++)
            {
                this.astSoldMoneyData[i] = new ResSellMoneyData();
            }
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readInt32(ref this.iShopID);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readInt32(ref this.iSort);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwItemID);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readInt32(ref this.iItemCount);
            // Price entries sit between the item count and the vigor fields in the stream.
            for (int i = 0; ret == TdrError.ErrorType.TDR_NO_ERROR && i < this.astSoldMoneyData.Length; i++)
            {
                ret = this.astSoldMoneyData[i].load(ref srcBuf, cutVer);
            }
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readInt32(ref this.iVigorType);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readInt32(ref this.iVigorCount);
            return ret;
        }
    }
}
