using RESINFO;

namespace Common.ExcelConfig
{
    /// <summary>
    /// Column widths of the QA guide table.
    /// </summary>
    public class QAGuideExcel
    {
        public const int QA_TITLE_MAXLEN = RESINFOMacros.RES_MAX_NAME_LEN;
        public const int QA_CONTENT_MAXLEN = RESINFOMacros.RES_MAX_CONTENT_LEN;
        public const int QA_URL_MAXLEN = RESINFOMacros.RES_MAX_PATH_LEN;
    }
}
