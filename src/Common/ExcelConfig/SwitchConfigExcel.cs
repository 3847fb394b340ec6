using RESINFO;

namespace Common.ExcelConfig
{
    /// <summary>
    /// Column widths of the switch tips table.
    /// </summary>
    public class SwitchConfigExcel
    {
        public const int CONTENT_MAXLEN = RESINFOMacros.RES_MAX_CONTENT_LEN;
    }
}
