using UnityEngine;

namespace Assets.Scripts.Logical.Player
{
    /// <summary>
    /// Training status of a role, covering level training, evolution and the blocked cases of each.
    /// </summary>
    public enum RoleUpgradeState
    {
        None = 0, //没用参加培养系统
        LevelUpgrade = 1, //等级培养中
        LevelUpgradeDisable = 2, //没有钱培养
        RarityUpgrade = 3, //进化培养
        RarityUpgradeDisable = 4, //没有材料进化
        MaxRoleLevel = 5, //等级已经最高，不能进化
    }
}
