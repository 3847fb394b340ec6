/*
 * Sets the role evolve table's name, path and description widths, each equal to a shared limit in
 * RESINFOMacros, so a change there resizes every column here.
 */
using RESINFO;

namespace Common.ExcelConfig
{
    /// <summary>
    /// Column widths of the role evolve table.
    /// </summary>
    public class ItemRoleUpgradeExcel
    {
        public const int ROLE_GRADE_HALLSHOW_NAME_LEN = RESINFOMacros.RES_MAX_NAME_LEN;
        public const int ROLE_GRADE_BODYICON_PATH_LEN = RESINFOMacros.RES_MAX_PATH_LEN;
        public const int ROLE_GRADE_ADHALLANI_PATH_LEN = RESINFOMacros.RES_MAX_PATH_LEN;
        public const int ROLE_GRADE_MODELNAME_LEN = RESINFOMacros.RES_MAX_NAME_LEN;
        public const int ROLE_GRADE_DESC_LEN = RESINFOMacros.RES_MAX_DESC_LEN;
        public const int ROLE_GRADE_DESCRIP_PREFAB_LEN = RESINFOMacros.RES_MAX_PATH_LEN;
        /// <summary>
        /// The evolve info and evolve desc columns both take the full description width.
        /// </summary>
        public const int CARD_ROLE_EVOVLE_INFO_LEN = RESINFOMacros.RES_MAX_DESC_LEN;
        public const int CARD_ROLE_EVOVLE_DESC_LEN = RESINFOMacros.RES_MAX_DESC_LEN;
    }
}
