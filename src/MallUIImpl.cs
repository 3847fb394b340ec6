/*
 * General shop panel with four tab buttons. Initialize instantiates the pooled MallPanel prefab,
 * keeps its MallPanel child, collects the slots, binds all tabs to OnTabSelectedChange, applies
 * the pay config and starts on the fourth tab. ShowBuyUI records the coin type, moves the panel on
 * screen, activates its parent and lets UpdateMallUIData choose which tabs show. HideBuyUI moves
 * the panel off screen, hides every tab and can restore the top bar's back handler. Initialize
 * must run before either call.
 */
using System.Collections.Generic;
using Assets.Scripts.Common;
using Assets.Scripts.Logical.Pay;
using Assets.UIRawResources.Script.Hall.FunButtons;
using Protocol;
using UnityEngine;
using Assets.Scripts.Logical.GameMaterial;
/// <summary>
/// 商城界面
/// </summary>
public class MallUIImpl
{
    private const int DefaultColumnNum = 7;
    //购买界面UI
    private UnityEngine.Transform _mallPanel;
    private UIGrid _columnGrid;
    private UnityEngine.GameObject _mallItemPerfab;

    private UITabGroup _mallTabGroup;
    private UnityEngine.GameObject _tabButton1;
    private UnityEngine.GameObject _tabButton2;
    private UnityEngine.GameObject _tabButton3;
    private UnityEngine.GameObject _tabButton4;
    private UnityEngine.GameObject _buyDialogRoot;
    private UnityEngine.GameObject _bugDialog;
    private List<MallPanelSlot> _slotList;
    private TopBarFace.OnTopBackBtnClick _lastOnTopBackBtnClickEvent;
    private TopBarFace.OnTopBackBtnClick _mallOnTopBackBtnClickEvent;
    private bool _lastBackBtnBool;
    public MGROUP_CS_COINTYPE CurBuyType;
    private bool _showing;
    private UnityEngine.Transform _panel;
    #region 注册/反注册商城事件处理
    public void Initialize()
    {
        // Only the MallPanel child is kept. Its parent, the instantiated root, becomes _panel the
        // first time ShowBuyUI runs.
        _mallPanel = ((GameObject)Object.Instantiate(GameObjectPool.Instance.Require("UI/Mall/MallPanel"))).transform.Find("MallPanel");
        _slotList = new List<MallPanelSlot>(_mallPanel.GetComponentsInChildren<MallPanelSlot>(true));
        _tabButton1 = _mallPanel.Find("TabButton1").gameObject;
        _tabButton2 = _mallPanel.Find("TabButton2").gameObject;
        _tabButton3 = _mallPanel.Find("TabButton3").gameObject;
        _tabButton4 = _mallPanel.Find("TabButton4").gameObject;
        UIEventListener.Get(_tabButton1).onClick = OnTabSelectedChange;
        UIEventListener.Get(_tabButton2).onClick = OnTabSelectedChange;
        UIEventListener.Get(_tabButton3).onClick = OnTabSelectedChange;
        UIEventListener.Get(_tabButton4).onClick = OnTabSelectedChange;
        SetData(PayManager.Instance.Config.PayCommonInfo);
        SetDiamondData(PayManager.Instance.Config.PayDiamondInfo);
        // Selecting the fourth tab runs HandleSelectedHeart, so a freshly built mall shows only
        // that tab.
        OnTabSelectedChange(_tabButton4);
    }

    public void UnInitialize()
    {
    }
    #endregion
    #region 购买界面处理
    //根据选择分页，显示变化购买界面
    private void OnTabSelectedChange(UnityEngine.GameObject btn)
    {
        // Tabs two and three lead to the same money layout. Any other object matches no branch and
        // changes nothing.
        if (btn == _tabButton1)
        {
            HandleSelectedDiamond();
        }
        else if (btn == _tabButton2)
        {
            HandleSelectedMoney();
        }
        else if (btn == _tabButton3)
        {
            HandleSelectedMoney();
        }
        else if (btn == _tabButton4)
        {
            HandleSelectedHeart();
        }
    }  
    #endregion
    #region
    //关闭购买界面  
    /// <summary>
    /// showTopBar为true时恢复topbar
    /// </summary>
    /// <param name="showTopBar"></param>
    public void HideBuyUI(bool showTopBar = true)
    {
        // Must follow a ShowBuyUI call, which is what sets _panel.
        _showing = false;
        _mallPanel.localPosition = new Vector3(0, 10000, 0);
        _panel.gameObject.SetActive(false);

        _tabButton1.SetActive(false);
        _tabButton2.SetActive(false);
        _tabButton3.SetActive(false);
        _tabButton4.SetActive(false);

        // With false the top bar is left as it is. UpdateMallUIData passes false for the material
        // type.
        if (showTopBar == true)
        {
            TopBarFace.Instance.SetBossRmbButtonAnimiation(TopBarFace.EBoosRmbIconType.EBRIT_NONE);
            TopBarFace.Instance.SetOnTopBackBtnClick(_lastOnTopBackBtnClickEvent);
        }
    }

    public void HandleBackBtnClick()
    {
        HideBuyUI();
    }  
    #endregion
    #region 购买项目点击事件

    public void SetData(List<RESINFO.PayData> data) 
    {
        if (data == null)
        {
            return;
        }

        // As in the diamond mall: each slot's buy button goes to OnClickBuy with its offer's index.
        if (data.Count == _slotList.Count)
        {
            for (int i = 0; i < data.Count; i++)
            {
                // Copying i into j gives each closure its own index. Capturing i itself would make
                // every slot report data.Count.
                int j = i;
                _slotList[i].BuyDeleg = delegate
                                        {
                                            OnClickBuy(j);
                                        };
            }
        }
    }

    public void SetDiamondData(List<RESINFO.PayDiamondData> data)
    {
        {
            return;
        }
    }

    public void SetMaterialData(Dictionary<GameMaterial, uint> allMats)
    {
        if (allMats == null)
        {
            return;
        }
    }

    public void OnClickTouByMaterial(int matId)
    {
        
    }

    public void OnConfirmToBuyMaterial(uint id, uint num, uint cost)
    {
        
    }

    public void OnClickBuy(int index)
    {
    }
    #endregion
    #region 方法
    public void ShowBuyUI(MGROUP_CS_COINTYPE type)
    {
        // _showing and CurBuyType are set before the panel is touched. UpdateMallUIData runs last,
        // so its tab choice overrides whichever tab was active.
        _showing = true;

        CurBuyType = type;

        _mallPanel.localPosition = new Vector3(0, 0, 10);
        // The parent of _mallPanel is cached once and reused, so HideBuyUI deactivates the same
        // object.
        if (_panel == null)
        {
            _panel = _mallPanel.parent;
        }
        if (_panel != null)
        {
            _panel.gameObject.SetActive(true);
        }

        UpdateMallUIData(type);
    }

    /// <summary>
    /// Maps the coin type to tabs: money shows tabs two and three, diamond shows tab one and heart
    /// shows tab four. The material type closes the mall without touching the top bar, and any
    /// other type leaves the tabs as they were.
    /// </summary>
    private void UpdateMallUIData(MGROUP_CS_COINTYPE type)
    {
        if (type == MGROUP_CS_COINTYPE.CS_COINTYPE_MONEY)
        {
            _tabButton1.SetActive(false);
            _tabButton2.SetActive(true);
            _tabButton3.SetActive(true);
            _tabButton4.SetActive(false);
        }
        else if (type == MGROUP_CS_COINTYPE.CS_COINTYPE_DIAMOND)
        {
            _tabButton1.SetActive(true);
            _tabButton2.SetActive(false);
            _tabButton3.SetActive(false);
            _tabButton4.SetActive(false);
        }
        else if (type == MGROUP_CS_COINTYPE.CS_COINTYPE_HEART)
        {
            _tabButton1.SetActive(false);
            _tabButton2.SetActive(false);
            _tabButton3.SetActive(false);
            _tabButton4.SetActive(true);
        }
        else if (type == MGROUP_CS_COINTYPE.CS_COINTYPE_MATERIAL)
        {
            HideBuyUI(false);
        }
    }

    /// <summary>
    /// These three helpers set the same layouts as UpdateMallUIData's diamond, money and heart
    /// branches, so a tab click leaves only its own group visible.
    /// </summary>
    private void HandleSelectedDiamond()
    {
        _tabButton1.SetActive(true);
        _tabButton2.SetActive(false);
        _tabButton3.SetActive(false);
        _tabButton4.SetActive(false);
    }

    private void HandleSelectedMoney()
    {
        _tabButton1.SetActive(false);
        _tabButton2.SetActive(true);
        _tabButton3.SetActive(true);
        _tabButton4.SetActive(false);
    }

    private void HandleSelectedHeart()
    {
        _tabButton1.SetActive(false);
        _tabButton2.SetActive(false);
        _tabButton3.SetActive(false);
        _tabButton4.SetActive(true);
    }

    #endregion
}
