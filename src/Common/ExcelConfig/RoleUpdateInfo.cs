using RESINFO;

namespace Common.ExcelConfig
{
    /// <summary>
    /// Array sizes of the role level-up table.
    /// </summary>
    public class RoleUpdateInfo
    {
        public const int ROLE_UPDATE_COST_MAX_NUM = RESINFOMacros.RES_MATERIALTYPE_COST_MAX_NUM;
    }
}
