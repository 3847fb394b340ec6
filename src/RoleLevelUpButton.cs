/*
 * Level-up and upgrade button on the level-up panel. Awake caches its labels, cost icon, highlight
 * sprite, split line, trailing point and two effect objects from fixed child paths;
 * RoleLevelUpPanel.RefreshLevelBtnState drives it through SetData with the upgrade state, cost
 * type, cost amount and rarity.
 */
using Assets.Scripts.Logical.Player;
using static Assets.UIRawResources.Script.Core.UIToolkit;
using UnityEngine;

/// <summary>
/// 角色升级按钮
/// </summary>
public class RoleLevelUpButton : MonoBehaviour
{
    /// <summary>按钮特效节点</summary>
    private GameObject _btnEffectRoot;
    /// <summary>按钮特效对象</summary>
    private GameObject _btnEffectObj;
    
    /// <summary>消耗的材料数字</summary>
    private UILabel _costLabel;
    /// <summary>材料类型文字</summary>
    private UILabel _typeLabel;

    /// <summary>消耗材料图标</summary>
    private UITexture _costIcon;
    /// <summary>消耗建的上的高亮背景</summary>
    private UISprite _btnLight;
    /// <summary>分割线</summary>
    private Transform _btnSplitLine;
    /// <summary>后面的点(材料不足时需要显示)</summary>
    private Transform _btnLightPoint;
    /// <summary>缓存的游戏对象</summary>
    private GameObject _cacheGameObject;
    /// <summary>缓存的游戏对象</summary>
    private UIButtonWidget _cacheButtonWidget;

	// Use this for initialization
	private void Awake ()
	{
	    // Find already returns a Transform, so the trailing .transform is the same object; a
	    // missing Texture_Object child throws here.
	    Transform transTemp = gameObject.transform.Find("Texture_Object").transform;
        _costLabel = transTemp.FindChild("LevelUp_Button_Num").GetComponent<UILabel>();
        _typeLabel = transTemp.FindChild("LevelUp_Button_Label").GetComponent<UILabel>();

	    // The highlight sprite sits on this button's own GameObject, not on a child.
	    _btnLight = gameObject.GetComponent<UISprite>();
	    // These two lookups are not dereferenced, so a missing child leaves the field null instead
	    // of throwing.
	    _btnSplitLine = gameObject.transform.FindChild("Split_Line");
	    _btnLightPoint = gameObject.transform.FindChild("Point_Alpha");

	    _costIcon = transTemp.FindChild("LevelUp_Button_Image").GetComponent<UITexture>();
        // Both the effect root and the effect object live under Button_Light_Effect.
        transTemp = gameObject.transform.Find("Button_Light_Effect").transform;
        _btnEffectRoot = transTemp.FindChild("Add_Exp_start").gameObject;
        _btnEffectObj = transTemp.FindChild("Add_Exp_Effect").gameObject;
	}

    private void OnDestroy()
    {

    }

    /// <summary>
    /// 按钮上特效的播放
    /// </summary>
    /// <param name="isVisible"></param>
    public void PlayEffect(bool isVisible)
    {
    }

    /// <summary>
    /// 角色升级、进阶按钮界面展示接口
    /// </summary>
    /// <param name="type">角色升级的状态</param>
    /// <param name="costType">角色进阶时的消耗类型</param>
    /// <param name="costNum">材料以及橙纽数目</param>
    /// <param name="rarity">稀有度</param>
    public void SetData(RoleUpgradeState type, TopBarItemType costType, uint costNum, byte rarity)
    {
    }

    public void SetInfoBuyCostIcon(TopBarItemType type)
    {
 
    }
}
