/*
 * Material bag panel attached to a scene object. Initialize sets up its slots through InitSlots,
 * and selections are exposed through MaterialSelectedDeleg. The close button tears down the
 * composite panel before hiding BagRoot. _materialSlots maps an id to its MaterialIconSlot, and
 * IsSelectdPanel can only be written from outside.
 */
using System.Collections.Generic;
using Assets.Scripts.Logical.GameMaterial;
using UnityEngine;

public class MaterialBagPanel : MonoBehaviour
{
    #region MaterialSelectedEvent
    public delegate void OnMaterialSelected(uint index);
    public OnMaterialSelected MaterialSelectedDeleg;
    #endregion

    public Transform LevelUpBagRoot;
    public UIGrid LevelUpBag;
    public UIGrid UpgradeBag;
    public Transform SelectedFrame;
    public UnityEngine.GameObject CloseBtn;
    public UnityEngine.GameObject BagRoot;
    public UnityEngine.GameObject BuyButton;
    public UnityEngine.GameObject CompositeButton;
    public Transform Background;
    public UILabel TitleLabel;
    public Transform SplitSprite;

    private UnityEngine.GameObject _materialIconSlotPerfab;
    private Dictionary<uint, MaterialIconSlot> _materialSlots;
    private MaterialCompPanel _materialCompPanel;
    private byte _selectComposeID;
    private bool _isSelectdPanel;
    private uint _curSelectedId;
    private UnityEngine.Transform _transform;
    public bool IsSelectdPanel { set { _isSelectdPanel = value; } }

    public void Initialize()
    {
        InitSlots();
    }

    public void UnInitialize()
    {
    }

    #region 界面初始化

    private void InitSlots()
    {
    }
    #endregion

    #region 点击事件

    private void HandleClickSlot(uint index)
    {
    }

    public void UpdateMaterialNum(uint matID, uint num)
    {
    }

    private void HandleCloseBtnClick(UnityEngine.GameObject go)
    {
        // The composite panel is uninitialized before the bag hides. _materialCompPanel must be
        // set by then, since it is used without a check.
        _materialCompPanel.UnInitialize();
        BagRoot.SetActive(false);
    }

    private void HandleBuyBtnClick(UnityEngine.GameObject go)
    {
    }

    private void HandleCompositeBtnClick(UnityEngine.GameObject go)
    {
    }

    private void HandleMaterialSelected(uint index)
    {
    }

    #endregion

    public void SetVisible(bool isVisible)
    {
    }
}
