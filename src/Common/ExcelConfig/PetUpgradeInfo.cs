using RESINFO;

namespace Common.ExcelConfig
{
    /// <summary>
    /// Column widths of the pet upgrade table.
    /// </summary>
    public class PetUpgradeInfo
    {
        public const int PET_UPGRADE_DESC_MAX_LENGTH = RESINFOMacros.RES_MAX_DESC_LEN;
    }
}
