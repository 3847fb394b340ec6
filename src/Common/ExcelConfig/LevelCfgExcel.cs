using RESINFO;

namespace Common.ExcelConfig
{
    /// <summary>
    /// Column widths of the level layout table.
    /// </summary>
    public class LevelCfgExcel
    {
        public const int LEVELCFG_SCENENAME_LEN = RESINFOMacros.RES_MAX_NAME_LEN;
    }
}
