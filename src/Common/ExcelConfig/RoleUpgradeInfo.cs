using RESINFO;

namespace Common.ExcelConfig
{
    /// <summary>
    /// Array sizes of the role evolve table.
    /// </summary>
    public class RoleUpgradeInfo
    {
        public const int ROLE_UPGRADE_COST_MAX_NUM = RESINFOMacros.RES_MATERIALTYPE_COST_MAX_NUM;
    }
}
