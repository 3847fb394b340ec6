using ResCSharpData;
using Common.ExcelConfig;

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
    }

    /// <summary>
    /// Shop item row; each item can list up to MAX_SHOP_SELL_MONEY_NUM price entries.
    /// </summary>
    public class ResPreciousSellData : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public int iShopID;
        public int iSort;
        public uint dwItemID;
        public int iItemCount;  //数量
        /// <summary>
        /// Elements start null; the loader must fill each slot before it is read.
        /// </summary>
        public ResSellMoneyData[] astSoldMoneyData = new ResSellMoneyData[TableShop.MAX_SHOP_SELL_MONEY_NUM];
        public int iVigorType;  //0,1,2...
        public int iVigorCount;
    }
}
