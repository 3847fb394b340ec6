/*
 * Sets the precious skill table's widths and its function count; all but the parameter width come
 * from the shared limits in RESINFOMacros.
 */
using RESINFO;

namespace Common.ExcelConfig
{
    /// <summary>
    /// Column widths and array sizes of the precious skill table.
    /// </summary>
    public class TableItemPreciousSkill
    {
        /// <summary>
        /// A literal 32, tied to no shared limit.
        /// </summary>
        public const int PRECIOUS_SKILL_PARAM_LEN = 32;
        public const int PRECIOUS_SKILL_NAME_LEN = RESINFOMacros.RES_MAX_NAME_LEN;
        public const int FUNCTION_NUM = RESINFOMacros.MAX_PRECIOUSSKILL_FUNCTION_NUMBER;
        public const int PRECIOUS_SKILL_DESC_LEN = RESINFOMacros.RES_MAX_DESC_LEN;
        public const int PRECIOUS_SKILL_EFFECT_LEN = RESINFOMacros.RES_MAX_PATH_LEN;
        public const int PRECIOUS_SKILL_ICON_PATH_LEN = RESINFOMacros.RES_MAX_PATH_LEN;
    }
}
