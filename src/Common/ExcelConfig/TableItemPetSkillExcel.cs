using RESINFO;

namespace Common.ExcelConfig
{
    /// <summary>
    /// Column widths of the pet skill table.
    /// </summary>
    public class TableItemPetSkillExcel
    {
        public const int PET_SKILL_PARAM_LEN = 32;
        public const int PET_SKILL_DESC_LEN = RESINFOMacros.RES_MAX_DESC_LEN;
        public const int PET_SKILL_DISPLAY_LEN = RESINFOMacros.RES_MAX_DESC_LEN;
        public const int SKILL_ICON_PATH_LEN = RESINFOMacros.RES_MAX_PATH_LEN;
    }
}
