/*
 * Sets the role ability table's text widths and array sizes, most from the shared limits in
 * RESINFOMacros so they change with them; only the attribute parameter width is a literal.
 */
using RESINFO;

namespace Common.ExcelConfig
{
    /// <summary>
    /// Column widths and array sizes of the role ability table.
    /// </summary>
    public class ItemRoleAbilityExcel
    {
        public const int ROLE_ATTRIBUTE_NAME_LEN = RESINFOMacros.RES_MAX_NAME_LEN;
        /// <summary>
        /// Fixed at 32, tied to no shared limit.
        /// </summary>
        public const int ROLE_ATTRIBUTE_PARAM_LEN = 32;
        public const int ROLE_ABILITY_NAME_LEN = RESINFOMacros.RES_MAX_NAME_LEN;
        public const int ROLE_ABILITY_PARAM_NUM = RESINFOMacros.FUNCTION_PARAM_NUMBER;
        public const int ROLE_ABILITY_DESC_LEN = RESINFOMacros.RES_MAX_DESC_LEN;
        public const int ROLE_ABILITY_DISPLAY_LEN = RESINFOMacros.RES_MAX_DESC_LEN;
        public const int ROLE_ABILITY_ICON_PATH_LEN = RESINFOMacros.RES_MAX_PATH_LEN;
        public const int ROLE_ABILITY_MAX_ARRIBUTE_NUM = RESINFOMacros.RES_MAX_ROLEABILITY_ATTRIBUTE_NUM;
    }
}
