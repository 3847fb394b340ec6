/*
 * Level-up section of the level-up panel. Awake finds the ability grid, the level description
 * label and the next-level star grid by child path, then spawns ten star items and three ability
 * items from the serialized prefabs into those grids and keeps their components in lists. SetData
 * receives the ability rows, star flags, texts and raw ability data to show, and SetVisible
 * toggles the whole section.
 */
using System.Collections.Generic;
using Assets.Scripts.Common;
using UnityEngine;

public class RoleLevelUpRoot : MonoBehaviour {
    /// <summary>下一次升级能力表格</summary>
    private UIGrid _nextAbilityGrid;
    /// <summary>升级描述标签</summary>
    private UILabel _levelUpDescLabel;
    /// <summary>节点激活奖励栏位</summary>
    private RoleAwardItem _awardItem;
    /// <summary>下一等级的星级栏位</summary>
    private UIGrid _nextLvlItemStarGrid;
    /// <summary>缓存节点</summary>
    private GameObject _cacheGameObject;
    /// <summary>能力列表栏位</summary>
    private List<RoleAbilityItem> _abilityItems;
    /// <summary>升级星级列表栏位</summary>
    private List<RoleUpgradeStar> _upgradeStars;
    /// <summary>等级栏目预制</summary>
    [SerializeField]
    private GameObject _roleAbilityItemPerfab;
    /// <summary>升级节点栏位预制</summary>
    [SerializeField]
    private GameObject _roleStarGridPerfab;

    /// <summary>角色等级界面，初始化</summary>
	private void Awake ()
	{
        //先赋值
	    _cacheGameObject = gameObject;
	    // FindChild returning null would make .gameObject throw, so Skill_Grid,
	    // Upgrade_Level_Label and NextLevelItem/NextLevelGrid must exist; the last lookup uses a
	    // two-level path.
	    GameObject objTemp = _cacheGameObject.transform.FindChild("Skill_Grid").gameObject;
	    _nextAbilityGrid = objTemp.GetComponent<UIGrid>();
        objTemp = _cacheGameObject.transform.FindChild("Upgrade_Level_Label").gameObject;
        _levelUpDescLabel = objTemp.GetComponent<UILabel>();
        objTemp = _cacheGameObject.transform.FindChild("NextLevelItem").gameObject;
        objTemp = _cacheGameObject.transform.FindChild("NextLevelItem/NextLevelGrid").gameObject;
        _nextLvlItemStarGrid = objTemp.GetComponent<UIGrid>();

        // Both serialized prefabs must be assigned before Awake runs; the list capacities match
        // the loop counts of ten stars and three ability rows.
        _upgradeStars = new List<RoleUpgradeStar>(10);
        for (int i = 0; i < 10; ++i )
        {
            //初始化进阶等级的展示
            GameObject starObject = ResourceManager.Instance.LoadLocal(_roleStarGridPerfab, ResourceType.UITexture,
                                                                    AssetPackageHelper.AllInOnePkgNoTask);
            // The parent is set first and the local position and scale are reset afterwards, so
            // each item starts at the grid's origin at unit scale.
            starObject.transform.parent = _nextLvlItemStarGrid.transform;
            starObject.transform.localPosition = Vector3.zero;
            starObject.transform.localScale = Vector3.one;
            // The prefab must carry RoleUpgradeStar; otherwise a null is stored in the list.
            RoleUpgradeStar cpt = starObject.GetComponent<RoleUpgradeStar>();
            _upgradeStars.Add(cpt);
        }

        _abilityItems = new List<RoleAbilityItem>(3);
        for (int i = 0; i < 3; ++i )
        {
            GameObject abilityItemObject = ResourceManager.Instance.LoadLocal(_roleAbilityItemPerfab, ResourceType.UITexture,
                                                                    AssetPackageHelper.AllInOnePkgNoTask);
            abilityItemObject.transform.parent = _nextAbilityGrid.transform;
            abilityItemObject.transform.localPosition = Vector3.zero;
            abilityItemObject.transform.localScale = Vector3.one;
            // Likewise, the ability prefab must carry RoleAbilityItem, or a null entry is added.
            RoleAbilityItem cpt = abilityItemObject.GetComponent<RoleAbilityItem>();
            _abilityItems.Add(cpt);
        }
	}

    private void OnDestroy()
    {
 
    }

    /// <summary>
    /// 升级能力栏的显示
    /// </summary>
    /// <param name="isVisible">是否可见</param>
    public void SetVisible(bool isVisible)
    {
        gameObject.SetActive(isVisible);
    }

    /// <summary>
    /// 角色升级的节点界面的显示
    /// </summary>
    /// <param name="abilityDatas">能力信息</param>
    /// <param name="stars">星级数据</param>
    /// <param name="levelUpInfo">升级的属性</param>
    /// <param name="levelDesc">等级文本</param>
    /// <param name="ability"></param>
    public void SetData(List<RoleAbilityItem.RoleAbilityData> abilityDatas, List<bool> stars, string levelUpInfo, string levelDesc, RESINFO.ResRoleAbilityData ability)
    {

    }
}
