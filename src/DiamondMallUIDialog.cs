/*
 * Singleton diamond shop dialog. ShowBuyUI creates the panel on first use through Initialize.
 * Initialize instantiates the pooled prefab, collects its MallPanelSlot children, wires the close
 * button to HideBuyUI and binds each slot to OnClickBuy by position. Showing and hiding move the
 * mall panel on or off screen, toggle the panel and track the result in _showing.
 */
using System;
using System.Collections.Generic;
using Assets.Scripts.Common;
using Assets.Scripts.Logical.Pay;
using Protocol;
using UnityEngine;
using Assets.Scripts.Logical.GameMaterial;

public class DiamondMallUIDialog : Singleton<DiamondMallUIDialog>
{
    public void Initialize()
    {
        _panel = ((GameObject)GameObject.Instantiate(GameObjectPool.Instance.Require("UI/Mall/DiamondMallPanel"))).transform;
        _mallPanel = _panel.Find("MallPanel");
        _slotList = new List<MallPanelSlot>(_mallPanel.GetComponentsInChildren<MallPanelSlot>(true));
        _closeBtn = _panel.Find("CloseButton").gameObject;
        UIEventListener.Get(_closeBtn).onClick = HandleCloseBtnClick;
        SetDiamondData(PayManager.Instance.Config.PayDiamondInfo);
    }

    public void UnInitialize()
    {
    }   

    #region 显示与隐藏
    public void ShowBuyUI()
    {
        // The panel is made on its first show.
        if (_panel == null)
        {
            Initialize();
        }
        _showing = true;
        _mallPanel.localPosition = new Vector3(0, 0, 10);
        _panel.gameObject.SetActive(true);
    }

    public void HideBuyUI()
    {
        _showing = false;
        // HideBuyUI needs an earlier ShowBuyUI, since only that path builds the panel.
        _mallPanel.localPosition = new Vector3(0, 10000, 0);
        _panel.gameObject.SetActive(false);
    }

    private UnityEngine.Transform _mallPanel;
    private UnityEngine.Transform _normalRoot;
    private UIGrid _columnGrid;
    private UnityEngine.GameObject _mallItemPerfab;
    private GameObject _closeBtn;
    private List<MallPanelSlot> _slotList;
    private bool _showing;
    private UnityEngine.Transform _panel;
    public void HandleCloseBtnClick(GameObject go)
    {
        HideBuyUI();
    }
    #endregion

    
    private void SetDiamondData(List<RESINFO.PayDiamondData> data)
    {
        if (data == null)
        {
            return;
        }

        // Handlers are bound only when there is exactly one config entry per slot; a count
        // mismatch leaves every slot unbound.
        if (_slotList != null && data.Count == _slotList.Count)
        {
            for (int i = 0; i < data.Count; i++)
            {
                // j copies the loop variable. A for loop shares one i across iterations, so
                // capturing i would make every slot call OnClickBuy(data.Count). The parameterless
                // anonymous method ignores the Id that the slot passes in and uses the slot's
                // position j instead.
                int j = i;
                _slotList[i].BuyDeleg = delegate
                                        {
                                            OnClickBuy(j);
                                        };
            }
        }
    }
    public void OnClickBuy(int index)
    {
    }
}
