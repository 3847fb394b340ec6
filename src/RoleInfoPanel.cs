/*
 * View script for the role info screen. RoleInfoPanelImpl pushes a RoleInfoData through SetData,
 * which caches it and fills the title, energy, both skill items, the precious grid and the unlock
 * description. Awake wires the level-up and select buttons; a level-up click hands the cached
 * struct back through OnInfoBtnEvent and a select click raises OnRoleSelectBtnEvent, each only
 * when a listener is attached. InfoSwopRelay and OnPreciousSlotClickEvent are delegate fields that
 * the impl subscribes to.
 */
using System.Collections.Generic;
using static Assets.UIRawResources.Script.Core.UIToolkit;
using UnityEngine;


/// <summary>
/// 角色信息界面（无升级操作）
/// </summary>
public class RoleInfoPanel : MonoBehaviour
{
    /// <summary>角色信息类型</summary>
    public enum RoleInfoBtnType
    {
        /// <summary>升级操作</summary>
        LevelUpType = 0,
        /// <summary>钱币购买操作</summary>
        CoinBuyType,
        /// <summary>钻石购买操作</summary>
        DiamondBuyType,
        /// <summary>升级进阶操作</summary>
        UpgradeType,
        /// <summary>
        /// Implicit numbering after UpgradeType = 3 gives TrialType 4 and MaxType 5.
        /// </summary>
        TrialType,
        MaxType
    };

    /// <summary>角色信息数据</summary>
    public struct RoleInfoData 
    {
        /// <summary>精密装备数据列表</summary>
        public List<PreciousBagSlot.PreciousBagSlotData> PreciousBagSlotDatas;
        /// <summary>角色信息类型</summary>
        public RoleInfoBtnType BtnType;
        /// <summary>角色名称</summary>
        public string RoleName;
        /// <summary>角色ID</summary>
        public int RoleId;
        /// <summary>角色稀有度</summary>
        public byte RoleRarity;
        /// <summary>技能1图标</summary>
        public string Skill1Icon;
        /// <summary>技能1名称</summary>
        public string Skill1Name;
        /// <summary>技能1ID</summary>
        public int Skill1Id;
        /// <summary>技能1星级数据</summary>
        public List<bool> Skill1StarDatas;
        /// <summary>技能2图标</summary>
        public string Skill2Icon;
        /// <summary>技能2名称</summary>
        public string Skill2Name;
        /// <summary>技能2ID</summary>
        public int Skill2Id;
        /// <summary>技能2星级数据</summary>
        public List<bool> Skill2StarDatas;
        /// <summary>角色体力值</summary>
        public int RoleEnergy;
        /// <summary>角色当前等级</summary>
        public int RoleCurLevel;
        /// <summary>角色最大等级</summary>
        public int RoleMaxLevel;
        /// <summary>角色升级所需数量</summary>
        public int RoleCostNum;
        /// <summary>角色升级所需银钱数</summary>
        public int RoleCoinCostNum;
        /// <summary>当前角色功勋解锁转换描述</summary>
        public string CurRoleUnLockDesc;
    };

    /// <summary>
    /// The struct is copied, but its lists stay shared by reference with the caller's copy.
    /// </summary>
    public void SetData(RoleInfoData infoData,int roleId)
    {
        _curInfoData = infoData;
        // NameLabel is looked up under TitleRoot on every call; a missing child makes this line
        // throw.
        TitleRoot.Find("NameLabel").GetComponent<UILabel>().text = infoData.RoleName;
        EnergyNumLabel.text = infoData.RoleEnergy.ToString();
        // Each skill transform must carry a RoleSkillItem, which sets the name and loads the icon
        // from the given path.
        SkillItem1.GetComponent<RoleSkillItem>().SetData(infoData.Skill1Icon, infoData.Skill1Name, infoData.Skill1Id);
        SkillItem2.GetComponent<RoleSkillItem>().SetData(infoData.Skill2Icon, infoData.Skill2Name, infoData.Skill2Id);
        // Walks every child of the grid: child i gets slot data i while data exists, otherwise it
        // is hidden. With two slot datas and six children, children 0 and 1 are filled and 2 to 5
        // hidden. A null PreciousBagSlotDatas throws here once the grid has any child.
        for (int i = 0; i < PreciousGrid.transform.childCount; ++i)
        {
            PreciousEquipItem item = PreciousGrid.transform.GetChild(i).GetComponent<PreciousEquipItem>();
            if (i < infoData.PreciousBagSlotDatas.Count)
                item.SetData(infoData.PreciousBagSlotDatas[i]);
            else
                item.SetVisible(false);
        }
        // GetComponentInChildren returns the first UILabel found on UnLockInfoRoot or below it.
        UnLockInfoRoot.GetComponentInChildren<UILabel>().text = infoData.CurRoleUnLockDesc;
    }

    //等级提升按钮被点击事件委托
    public delegate void LevelupButtonClickedHandler();
    //无参无返回值的委托定义
    public delegate void VoidOutofParam();
    //相关按钮被点击事件委托
    public delegate void OnInfoBtnClick( RoleInfoData data );
    //接力切换事件
    public delegate void OnInfoSwopRelay();
    //角色选择按钮被点击事件委托
    public delegate void OnRoleSelectBtnClick();
    //精密装备被点击事件委托
    public delegate void OnPreciousSlotClick(int index);
    //相关按钮被点击事件
    public event OnInfoBtnClick OnInfoBtnEvent;
    /// <summary>
    /// 角色选择按钮被点击事件
    /// </summary>
    public event OnRoleSelectBtnClick OnRoleSelectBtnEvent;

    ///消息触发操作
    public OnInfoSwopRelay InfoSwopRelay;
    /// <summary>
    /// Plain delegate fields rather than events, so code outside the panel can also assign or
    /// remove handlers on them directly, as RoleMainState does.
    /// </summary>
    public OnPreciousSlotClick OnPreciousSlotClickEvent;

    public Transform InfoPanel;
    public Transform SkillItem1;
    public Transform SkillItem2;
    public Transform TitleRoot;
    public Transform ArrowBtnOffset;
    public Transform LevelRoot;
    public UILabel EnergyNumLabel;
    public Transform InfoButton;
    public GameObject RoleSelectBtn;
    public GameObject RoleSelectedBtn;
    public GameObject RoleMaxLevelFlag;
    public Transform RoleLevelUpBtn;
    public GameObject RoleLevelUpBtnLineFlag;
    public UIGrid PreciousGrid;
    /// <summary>待解锁</summary>
    public Transform UnLockTrans;
    /// <summary>功勋解锁描述</summary>
    public Transform UnLockInfoRoot;

    public ScrollEffect RoleSelectedGroup;
    public GameObject RelayBtn;

    /// <summary>升级特效对象</summary>
    private GameObject _advanceEffectObj;
    /// <summary>按钮特效对象</summary>
    private GameObject _btnEffectObj;

    /// <summary>精密装备预制</summary>
    private GameObject _preciousObjectPerfab;
    /// <summary>升级特效预制</summary>
    private GameObject _advanceEffectPerfab;
    /// <summary>升级按钮特效预制</summary>
    private GameObject _btnEffectObjPerfab;
    /// <summary>等级预制</summary>
    private GameObject _starObjPerfab;
    /// <summary>角色信息预制</summary>
    private GameObject _roleInfoPerfab;

    /// <summary>精密装备列表</summary>
    private List<PreciousEquipItem> _preciousBagSlotList;
    /// <summary>技能1等级列表</summary>
    private List<RoleUpgradeStar> _skill1StarList;
    /// <summary>技能2等级列表</summary>
    private List<RoleUpgradeStar> _skill2StarList;
    /// <summary>滚动特效列表</summary>
    private List<ScrollEffectItem> _scrollEffectList;
    /// <summary>缓存坐标信息</summary>
    private Transform _cacheTransform;
    /// <summary>缓存的当前角色的所有信息</summary>
    private RoleInfoData _curInfoData;

    private void Awake()
    {
        // The handlers are assigned, not added, to each object's UIEventListener, replacing any
        // earlier onClick on those objects.
        UIEventListener.Get(RoleLevelUpBtn.gameObject).onClick = HandleLevelupBtnClicked;
        UIEventListener.Get(RoleSelectBtn).onClick = HandleRoleSelectBtnClicked;
    }

    private void HandlePreciousSlotClick(GameObject go)
    {
    }

    private void OnDestroy()
    {

    }

    private void ChangeInfoState(RoleInfoBtnType btnType, bool selected)
    {
 
    }

    public void SetInfoBuyCostIcon(TopBarItemType type)
    {
    }

    ///////////按钮事件//////////////

    /// <summary>
    /// 技能一被点击
    /// </summary>
    /// <param name="go"></param>
    private void HandleSkill1Show(GameObject go)
    {
    }

    /// <summary>
    /// 技能二被点击
    /// </summary>
    /// <param name="go"></param>
    private void HandleSkill2Show(GameObject go)
    {
    }

    /// <summary>
    /// Levelup按钮被点击
    /// </summary>
    /// <param name="go"></param>
    private void HandleLevelupBtnClicked(GameObject go)
    {
        // Sends the struct cached by the last SetData; before any SetData it is the default value,
        // whose BtnType is LevelUpType.
        if (OnInfoBtnEvent != null)
        {
            OnInfoBtnEvent(_curInfoData);
        }
    }

    private void HandleRoleSelectBtnClicked(GameObject go)
    {
        if (OnRoleSelectBtnEvent != null)
        {
            OnRoleSelectBtnEvent();
        }
    }

    private void HandleLeftArrowBtnClicked(GameObject go)
    {

    }

    private void HandleRightArrowBtnClicked(GameObject go)
    {

    }
    ////////////////////////////////

    private void PlayEffect(bool isVisible)
    {
    }

    public void EnableScrollEffct(bool isEnable)
    {
        
    }

    private void RefreshRoleList()
    {
  
    }

    private void HandleRelayButtonClicked(GameObject go)
    {

    }

    public void SetVisible(bool isVisible)
    {

    }
}
