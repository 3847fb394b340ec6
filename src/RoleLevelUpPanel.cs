/*
 * View script for the role level-up screen. SetVisible shows the level-up root or the upgrade root
 * according to RoleLevelUpType, together with the avatar collider; the refresh methods forward
 * data to RoleLevelUpRoot, RoleUpgradeRoot and RoleLevelUpButton. Button clicks and presses on the
 * avatar collider are relayed outward through OnLevelupBtnClicked and OnRoleSelectRectPress.
 * RoleLevelUpPanelImpl and RoleLevelUpState hold the instance and call into it.
 */
using System.Collections.Generic;
using Assets.Scripts.Common.FunctionQueue;
using Assets.Scripts.Logical.ControlFlow;
using Assets.Scripts.Logical.Player;
using static Assets.UIRawResources.Script.Core.UIToolkit;
using UnityEngine;

/// <summary>
/// 角色升级面板
/// </summary>
public class RoleLevelUpPanel : MonoBehaviour
{
    //角色升级、进阶界面类型
    public enum RoleLevelUpType
    {
        /// <summary>
        /// 升级界面
        /// </summary>
        LevelUpType = 0,
        /// <summary>
        /// 进阶界面
        /// </summary>
        UpgradeType,
        /// <summary>
        /// 当前最大等级界面
        /// </summary>
        MaxLevelType
    };
    //等级提升按钮被点击事件委托
    public delegate void LevelupButtonClickedHandler();
    //角色选择面板事件回调
    public delegate void RoleSelectRectPress(GameObject go, bool state);
    //无参无返回值的委托定义
    public delegate void VoidOutofParam();
    //升级表现使用的数据回调
    public delegate void RoleUpgradeUpdateDataCallBack(RoleLevelUpType type, RoleUpgradeRoot.RoleUpgradeData upgradeData);

    //等级提升按钮被点击事件接口
    public event LevelupButtonClickedHandler OnLevelupBtnClicked;

    /// <summary>
    /// A public delegate field rather than an event, so RoleLevelUpState can remove its handler
    /// with -= from outside the class.
    /// </summary>
    public RoleSelectRectPress OnRoleSelectRectPress;
    
    public GameObject AvatarColliderRoot;
    public GameObject AvatarColliderNode;

    /// <summary>
    /// SetVisible keeps at most one of these two roots visible at a time.
    /// </summary>
    public RoleLevelUpRoot LevelUpRoot;
    public RoleUpgradeRoot UpgradeRoot;
    public RoleLevelUpButton LevelUpButton;

    public GameObject Background;
    public GameObject GrayBackground;

    public UIGrid MaterialGrid;

    public GameObject RoleDescObject;
    public UILabel RoleDescLabel;

    public GameObject TitleGameObject;
    public UISprite TitleRarityIcon;
    public UILabel TitleLabel;

    public Transform PanelRoot;

    public GameObject AdvanceEffectRoot;
    
    /// <summary>升级特效外</summary>
    private GameObject _advanceOutEffectObj;
    /// <summary>升级特效内</summary>
    private GameObject _advanceInEffectObj;
    /// <summary>升级特效图标</summary>
    private GameObject _advanceIconObj;
    /// <summary>纹饰</summary>
    private GameObject _titleEffectObj;
    /// <summary>角色升级外框特效存放节点</summary>
    public GameObject TitleEffectRoot;
    /// <summary>角色界面的特效列表</summary>
    private List<GameObject> _roleLevelUpObjs;
    /// <summary>角色升级栏目材料列表</summary>
    private List<MaterialSlot> _materialSlots;
    /// <summary>材料格子预制</summary>
    private GameObject _materialSlotPerfab;
    /// <summary>升级特效预制</summary>
    private GameObject _advanceEffectOutPerfab;
    /// <summary>升级特效预制</summary>
    private GameObject _advanceEffectInPerfab;
    /// <summary>升级特效预制</summary>
    private GameObject _advanceIconPerfab;
    /// <summary>角色纹饰预制</summary>
    private GameObject _titleEffectPerfab;
    /// <summary>角色升级预制</summary>
    private GameObject _roleLevelUpPerfab;
    
    /// <summary>当前升级角色的id</summary>
    private int _levelUpRoleId;
    /// <summary>缓存的游戏对象</summary>
    private GameObject _cacheGameObject;
    /// <summary>精英怪升级的Sprite图标</summary>
    private GameObject _levelupAnimSprite;
    /// <summary>升级动画播放器</summary>
    private GameObject _levelupAnimSpriteAnim;

    private GameObject _upgradeAnimEffectPerfab1;
    private GameObject _upgradeAnimEffectObject1;

    /// <summary>
    /// 控制系统的实体
    /// </summary>
    private ControlFlowEntity _controlFlow;

    private void Awake()
    {
    }

    private void OnDestroy()
    {
   
    }

    /// <summary>
    /// 角色升级、进阶界面，面板显示
    /// </summary>
    /// <param name="type">角色升级的状态</param>
    /// <param name="isVisible"></param>
    public void SetVisible(RoleLevelUpType type, bool isVisible)
    {
        // The collider follows isVisible for every type. LevelUpType toggles the level-up root,
        // while UpgradeType and MaxLevelType both use the upgrade root; hiding with any of the
        // three types hides both roots, because the other root is always set false.
        AvatarColliderRoot.SetActive(isVisible);
        switch (type)
        {
            case RoleLevelUpType.LevelUpType:
                LevelUpRoot.SetVisible(isVisible);
                UpgradeRoot.SetVisible(false);
                break;
            case RoleLevelUpType.UpgradeType:
                LevelUpRoot.SetVisible(false);
                UpgradeRoot.SetVisible(isVisible);
                break;
            case RoleLevelUpType.MaxLevelType:
                LevelUpRoot.SetVisible(false);
                UpgradeRoot.SetVisible(isVisible);
                break;
        }
    }

    private void PlayEffect(bool isVisible)
    {
    }

    /// <summary>
    /// 设置角色升级的按钮状态
    /// </summary>
    /// <param name="state">状态（升级 or 进阶）</param>
    /// <param name="costType">花费类型</param>
    /// <param name="costNum">花费数值</param>
    /// <param name="rarity">稀有度</param>
    public void RefreshLevelBtnState( RoleUpgradeState state, uint costType, uint costNum, byte rarity)
    {
        // The uint is converted to TopBarItemType by numeric value, so callers pass the enum's
        // numeric code.
        LevelUpButton.SetData(state, (TopBarItemType)costType, costNum, rarity);
    }

    /// <summary>
    /// 刷新界面上的基础信息
    /// </summary>
    /// <param name="role"></param>
    /// <param name="roleCfg"></param>
    public void RefreshBaseInfo(Role role, RESINFO.ResRole roleCfg)
    {
       
    }

    /// <summary>
    /// 刷新材料图标显示
    /// </summary>
    /// <param name="materialDatas">材料图标显示列表</param>
    public void RefreshMaterialGrid(List<MaterialSlot.MaterialSlotData> materialDatas)
    {
        
    }

    /// <summary>
    /// 刷新升级面板下的显示
    /// </summary>
    /// <param name="abilityDatas">能力数据</param>
    /// <param name="stars">可以升级的等级</param>
    /// <param name="levelUpInfo">升级的描述</param>
    /// <param name="levelDesc">等级属性</param>
    public void RefreshLevelUp(List<RoleAbilityItem.RoleAbilityData> abilityDatas, List<bool> stars, string levelUpInfo, string levelDesc ,RESINFO.ResRoleAbilityData ability)
    {
        // Forwards the arguments unchanged to the level-up root.
        LevelUpRoot.SetData(abilityDatas, stars, levelUpInfo, levelDesc,ability);
    }

    /// <summary>
    /// 播放精英怪的升级特效
    /// </summary>
    public void PlayUpgradeAnim(DelegateVoidVoid finishCallback = null)
    {
    }

    /// <summary>
    /// 播放升级特效
    /// </summary>
    /// <param name="upgradeData"></param>
    /// <param name="type"></param>
    /// <param name="updateDataCallBack"></param>
    /// <param name="finishCallback"></param>
    public void PlayLevelUpEffect(RoleUpgradeRoot.RoleUpgradeData upgradeData, RoleLevelUpType type,
                                   RoleUpgradeUpdateDataCallBack updateDataCallBack, DelegateVoidVoid finishCallback)
    {
    }

    private void HandleControlFlowFinish(string key)
    {
    }

    private void HandleUpgradeControlFlowFinish()
    {
 
    }

    private void HandleLevelupControlFlowFinish()
    {
  
    }

    public void RoleModelUpgradeEffect()
    {

    }

    /// <summary>
    /// 角色进阶时的刷新界面
    /// </summary>
    /// <param name="upgradeData">升级的数据</param>
    public void RefreshUpgrade(RoleUpgradeRoot.RoleUpgradeData upgradeData)
    {
        // RoleLevelUpState.SetCurRoleID passes ClearData() here to reset the upgrade view.
        UpgradeRoot.SetData(upgradeData);
    }

    private void HandleMaterialSlotClick(uint id)
    {
    }

    private void OnMaterialNumChange(byte matID, uint srcNum, uint dstNum)
    {
        
    }

    private void HandleLevelupBtnClicked(GameObject go)
    {
        // Raised only when a listener is attached.
        if (OnLevelupBtnClicked != null)
        {
            OnLevelupBtnClicked();
        }
    }

    private void HandleAvatarColliderClicked(GameObject go,bool isPress)
    {
        //触发回调
        if( OnRoleSelectRectPress != null )
        {
            // Forwards the pressed object and state unchanged; with no listener the press is
            // dropped.
            OnRoleSelectRectPress(go,isPress );
        }
    }

    /// <summary>
    /// 控制面板上标题栏的显示
    /// </summary>
    /// <param name="roleName">角色名字</param>
    /// <param name="roleLevel">角色等级</param>
    public void SetTitleLabel(string roleName, string roleLevel)
    {
        TitleLabel.text = "";
    }
}
