using RESINFO;

namespace Common.ExcelConfig
{
    /// <summary>
    /// Column widths of the precious slot unlock table.
    /// </summary>
    public class TableSmallWorldSlot
    {
        public const int SMALLWORLD_SLOT_DESC_LEN = RESINFOMacros.RES_MAX_DESC_LEN;
    }
}
