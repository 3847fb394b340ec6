namespace Common.ExcelConfig
{
    /// <summary>
    /// Column widths of the active value table.
    /// </summary>
    public class TableActiveValueExcel
    {
        public const int ACTIVEVALUE_UISHOW_CONDITION_LEN = 32;
    }
}
