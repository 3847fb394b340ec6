/*
 * One ability row on the role level-up screen. Awake finds the icon, slider, name label, value
 * label and arrow under fixed child names. SetData loads the icon, caches the display data and
 * fills the row, choosing from the panel's current RoleLevelUpType which description to show and
 * whether the upgrade arrow appears. OnDestroy drops the cached data.
 */
using UnityEngine;

/// <summary>
/// 角色升级界面：角色能力项脚本
/// </summary>
public partial class RoleAbilityItem : MonoBehaviour {
    /// <summary>
    /// 角色能力数据（用于显示的数据）
    /// </summary>
    public struct RoleAbilityData {
        /// <summary>图标资源路径</summary>
        public string IconPath;
        /// <summary>名称</summary>
        public string NameStr;
        /// <summary>当前能力描述</summary>
        public string CurAbilityDesc;
        /// <summary>升级后能力描述</summary>
        public string NextAbilityDesc;
        /// <summary>进度条比例</summary>
        public float AbilityProgress;
        /// <summary>能力计算ID</summary>
        public int AbilityId;
    }

    /// <summary>图标</summary>
    private UITexture _abilityIcon;
    /// <summary>升级进度条件</summary>
    private UISlider _upgradeSlider;
    /// <summary>升级属性名</summary>
    private UILabel _upgradeNameLabel;
    /// <summary>升级属性值</summary>
    private UILabel _upgradeScoreLabel;
    /// <summary>升级属性箭头</summary>
    private Transform _upgradeArrowIcon;
    /// <summary>是否显示升级箭头标记</summary>
    private bool _isShowUpgradeArrow;
    /// <summary>缓存数据</summary>
    private RoleAbilityData _abilityData;

	// Use this for initialization
	private void Awake () {
        // FindChild returns null for a missing child and .gameObject would then throw, so the
        // prefab must contain Icon_Image, Slider_Image, Name_Label and Data_Label; a missing
        // Arrow_Image only leaves that field null.
        GameObject objTemp = gameObject.transform.FindChild("Icon_Image").gameObject;
        _abilityIcon = objTemp.GetComponent<UITexture>();
        objTemp = gameObject.transform.FindChild("Slider_Image").gameObject;
        _upgradeSlider = objTemp.GetComponent<UISlider>();
        objTemp = gameObject.transform.FindChild("Name_Label").gameObject;
        _upgradeNameLabel = objTemp.GetComponent<UILabel>();
        objTemp = gameObject.transform.FindChild("Data_Label").gameObject;
        _upgradeScoreLabel = objTemp.GetComponent<UILabel>();
        _upgradeArrowIcon = gameObject.transform.FindChild("Arrow_Image");

	    _isShowUpgradeArrow = false;
	}

    private void OnDestroy() {
        // Resets the cache to the default struct: null strings and zero progress and ID.
        _abilityData = new RoleAbilityData();
    }

    /// <summary>
    /// 设置能力项是否可见
    /// </summary>
    /// <param name="isVisible">true:可见 false:不可见</param>
    public void SetVisible(bool isVisible) {
        gameObject.SetActive(isVisible);
    }

    /// <summary>
    /// 设置能力项的数据（根据当前角色升级功能类型进行显示）
    /// </summary>
    /// <param name="data">能力项数据</param>
    /// <param name="type">角色升级功能类型</param>
    public void SetData(RoleAbilityData data, RoleLevelUpPanel.RoleLevelUpType type)
    {
        UIAtlasMgr.Instance.InjectTexture(_abilityIcon, data.IconPath);

        // The whole struct is copied into the cache, and the fields below are read back from that
        // copy.
        _abilityData = data;
        _upgradeSlider.value  =_abilityData.AbilityProgress;
        _upgradeNameLabel.text = _abilityData.NameStr;

        // LevelUpType shows the current description with the arrow, UpgradeType the next-level
        // description without it, and MaxLevelType the current description without it; any other
        // value leaves the value label and arrow as they were.
        switch (type)
        {
            //如果处于升级状态
            case RoleLevelUpPanel.RoleLevelUpType.LevelUpType:
                _upgradeScoreLabel.text = _abilityData.CurAbilityDesc;
                ShowUpgradeArrow(true);
                break;
            //如果处于进阶状态
            case RoleLevelUpPanel.RoleLevelUpType.UpgradeType:
                _upgradeScoreLabel.text = _abilityData.NextAbilityDesc;
                ShowUpgradeArrow(false);
                break;
            //如果处于最大等级状态
            case RoleLevelUpPanel.RoleLevelUpType.MaxLevelType:
                _upgradeScoreLabel.text = _abilityData.CurAbilityDesc;
                ShowUpgradeArrow(false);
                break;
        }
    }
}
