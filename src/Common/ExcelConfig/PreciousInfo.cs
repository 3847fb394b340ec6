using RESINFO;

namespace Common.ExcelConfig
{
    /// <summary>
    /// Array sizes of the precious table.
    /// </summary>
    public class PreciousInfo
    {
        public const int PRECIOUS_SKILL_NUM = RESINFOMacros.MAX_PRECIOUS_SKILL_NUMBER;
    }
}
