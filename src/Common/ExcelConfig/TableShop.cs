using RESINFO;

namespace Common.ExcelConfig
{
    /// <summary>
    /// Array sizes of the precious sell table.
    /// </summary>
    public class TableShop
    {
        public const int MAX_SHOP_SELL_MONEY_NUM = RESINFOMacros.MAX_PRECIOUS_SOLDMONEY_NUMBER;
    }
}
