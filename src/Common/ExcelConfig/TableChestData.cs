using RESINFO;

namespace Common.ExcelConfig
{
    /// <summary>
    /// Column widths of the precious chest table.
    /// </summary>
    public class TableChestData
    {
        public const int CHEST_RANDOM_NAME_LEN = RESINFOMacros.RES_MAX_NAME_LEN;
        public const int CHEST_DESC_LEN = RESINFOMacros.RES_MAX_DESC_LEN;
    }
}
