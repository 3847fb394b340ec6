/*
 * Sets the precious table's name, path and description widths from the shared limits in
 * RESINFOMacros.
 */
using RESINFO;

namespace Common.ExcelConfig
{
    /// <summary>
    /// Column widths of the precious table.
    /// </summary>
    public class TableItemPrecious
    {
        public const int PRECIOUS_NAME_LEN = RESINFOMacros.RES_MAX_NAME_LEN;
        public const int PRECIOUS_ICON_PATH_LEN = RESINFOMacros.RES_MAX_PATH_LEN;
        public const int PRECIOUS_MODEL_PATH_LEN = RESINFOMacros.RES_MAX_PATH_LEN;
        /// <summary>
        /// The description and the world view description share the description limit.
        /// </summary>
        public const int PRECIOUS_DESC_LEN = RESINFOMacros.RES_MAX_DESC_LEN;
        public const int PRECIOUS_WORLDVIEWDESC_LEN = RESINFOMacros.RES_MAX_DESC_LEN;
    }
}
