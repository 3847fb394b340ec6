/*
 * Sets the pet table's name, path and description widths from the shared limits in RESINFOMacros.
 */
using RESINFO;

namespace Common.ExcelConfig
{
    /// <summary>
    /// Column widths of the pet table.
    /// </summary>
    public class TableItemPetExcel
    {
        public const int PET_NAME_LEN = RESINFOMacros.RES_MAX_NAME_LEN;
        /// <summary>
        /// The icon, model and hall model paths all share the path limit.
        /// </summary>
        public const int PET_ICON_PATH_LEN = RESINFOMacros.RES_MAX_PATH_LEN;
        public const int PET_MODEL_PATH_LEN = RESINFOMacros.RES_MAX_PATH_LEN;
        public const int PET_HALLMODEL_PATH_LEN = RESINFOMacros.RES_MAX_PATH_LEN;
        public const int PET_DESC_LEN = RESINFOMacros.RES_MAX_DESC_LEN;
    }
}
