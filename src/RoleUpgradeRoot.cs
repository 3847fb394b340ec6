/*
 * Shows a role's upgrade screen from one RoleUpgradeData value passed to SetData: current
 * abilities, the next level's abilities and progress, upgrade stars, and award items for the
 * current and next level. Grids, labels, prefabs and spawned item lists are cached as fields. When
 * the component is destroyed while the guide helper's no-depend step is 601 or 602, it invokes the
 * helper with that step's key. Hiding moves the object along z instead of deactivating it.
 */
using System.Collections.Generic;
using Assets.Scripts.Logical.Player;
using UnityEngine;

public class RoleUpgradeRoot : MonoBehaviour
{
    #region 事件委托

    public enum NextUpgradeItemStateEnum
    {
        Get,
        Got,
        CannotGet,
    }

    /// <summary>
    /// Everything one SetData call displays, collected in one struct. As a struct it is copied on
    /// each pass, but the lists and role object inside it are still shared references.
    /// </summary>
    public struct RoleUpgradeData
    {
        public List<RoleAbilityItem.RoleAbilityData> CurAbilityDatas;
        public RESINFO.ResRoleAbilityData CurRoleAbilityData;
        public RESINFO.ResRoleAbilityData NextRoleAbilityData;
        public RESINFO.ResRoleEvolveInfo RoleEvolveInfo;
        public Role RoleData;
        public List<NextLevelAbilityItem.NextLevelAbilityData> NextAbilityDatas;
        public bool HasRaritySkillInfo;
        public string CurGainRoleSkillIcon;
        public string CurGainRoleSkillName;
        public int CurGainSkillId;
        public float NextAbilityProgress;
        public List<bool> UpgradeStarDatas;
        public string NextUpgradeItemNote;
        public NextUpgradeItemStateEnum NextUpgradeItemState;
        public bool IsMaxLevelAndGrade;
        public bool IsLevelChanged;
        public bool IsRarityChanged;
        public bool IsAbilityChanged;
        public byte AbilityLevel;
        public UIEventListener.VoidDelegate GetAwardCallback;
        /// <summary>
        /// Item the upgrade awards: a role ability below 100000, a treasure from 100000.
        /// </summary>
        public int UpgradeItemId;

        /// <summary>
        /// Data that shows nothing.
        /// </summary>
        public static RoleUpgradeData ClearData()
        {
            // new on a struct zero-fills every field: the lists and references come out null
            // rather than empty, the numbers 0, the flags false, and NextUpgradeItemState is Get
            // because Get is its first member.
            return new RoleUpgradeData();
        }
    }
    #endregion
    #region 成员变量

    private RoleSkillItem _curGainRoleSkillItem;
    private UIGrid _curAbilityGrid;
    private GameObject _maxUpgradeSprite;
    private UIGrid _nextUpgradeAbilityGrid;
    private UILabel _nextUpgradeAbilityLabel;
    private UISlider _nextUpgradeAbilitySlider;
    private UIGrid _nextUpgradeAbilityStarGrid;
    private RoleAwardItem _curUpgradeAvailableItem;//当前等级可领取物品
    private RoleAwardItem _nextUpgradeAvailableItem;//下一级可领取物品
    private UILabel _nextUpgradeItemNoteLabel;

    //unity资源
    private GameObject _roleSkillItemPerfab;
    private GameObject _roleAbilityItemPerfab;
    private GameObject _nextLevelAbilityItemPerfab;
    private GameObject _roleStarGridPerfab;

    private GameObject _sliderEffectPerfab;
    private GameObject _sliderEffectObject;
    private List<RoleAbilityItem> _curAbilityItems;
    private List<NextLevelAbilityItem> _nextAbilityItems;
    private List<RoleUpgradeStar> _roleUpgradeStar;
    private bool _isMaxLevelAndGrade;
    private GameObject _cacheGameObject;
    /// <summary>
    /// Starts at 0 in Awake.
    /// </summary>
    private float _currentLevelSliderValue;

    #endregion
    #region Unity事件

    void Awake()
    {
        _currentLevelSliderValue = 0.0f;
    }

    void OnDestroy()
    {
        // Both the key and the id come from the same helper instance at destruction time.
        uint tKey = GuideHelperUiActive.GetInstance().NoDependKey;
        // Only steps 601 and 602 react; for any other id, destroying this panel invokes nothing.
        switch (GuideHelperUiActive.GetInstance().NoDependId)
        {
            case 601://领取角色卡奖励
            case 602://回到大厅
                GuideHelperUiActive.GetInstance().Invoke(tKey);
                break;
        }
    }

    #endregion

    public void SetData(RoleUpgradeData upgradeData)
    {

    }

    private void AutoUpdateSliderValue()
    {

    }

    /// <summary>
    /// Shows or hides the note under the next-level award.
    /// </summary>
    public void SetBtnLableActive(bool isActive)
    {
        // Needs _nextUpgradeItemNoteLabel to be assigned, since it is used without a null check.
        _nextUpgradeItemNoteLabel.gameObject.SetActive(isActive);
    }

    public void SetVisible(bool isVisible)
    {
        // Moves along z rather than x: hiding puts the object at z -9999, and both cases reset x
        // and y to 0, so any other local position it had is lost.
        transform.localPosition = new Vector3(0, 0, isVisible ? 0 : -9999);
    }

}
