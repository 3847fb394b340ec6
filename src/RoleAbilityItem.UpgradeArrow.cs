/// <summary>
/// 角色升级界面：角色能力项的升级箭头
/// </summary>
public partial class RoleAbilityItem
{
    /// <summary>
    /// Shows or hides the arrow that marks an ability going up.
    /// </summary>
    private void ShowUpgradeArrow(bool isShow)
    {
        _isShowUpgradeArrow = isShow;
        _upgradeArrowIcon.gameObject.SetActive(isShow);
    }
}
