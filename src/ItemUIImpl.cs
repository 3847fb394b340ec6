/*
 * Singleton for the item screen that holds the prop list, the skill bag and the details panel.
 * RefreshPropCount and BuyPropSuccessMovie pass straight through to PropListPanel. A skill bag
 * selection reaches the details panel through HandleItemSelected. StartPlayUseHeart ends at once
 * by calling OnPlayUseHeartFinish, with nothing played in between.
 */
using System.Collections.Generic;
using Assets.Scripts.Common;
using Assets.Scripts.Logical.ComSkill;
using Assets.Scripts.Logical.ControlFlow;
using Assets.Scripts.Logical.Friend;
using Assets.UIRawResources.Script.Hall.Heart;
using Assets.UIRawResources.Script.Hall.Item;
using UnityEngine;

public class ItemUIImpl : Singleton<ItemUIImpl>
{
    public delegate void OnMySteryBoxFinish();

    public OnMySteryBoxFinish MySteryBoxFinishDeleg;

    private GameObject _mysteryProp;
    private GameObject _mysteryLoop001;
    private GameObject _mysteryLoop002;
    private UILabel _mysteryPropLabel;

    private List<UISprite> _steryBoxSprites;

    /// <summary>
    /// Uses the hall scene's OnStartGame delegate type.
    /// </summary>
    public HallUIScene.OnStartGame StartGameEvent;

    private ControlFlowEntity _controlFlow;

    public PropListPanel PropListPanel;
    public Transform SkillPanel;
    private ItemDetailsPanel _itemDetailsPanel;

    private Transform _itemPanelRoot;
    public ItemSkillBag ItemSkillBag;
    
    
    
    private Transform _startGameButton;
    private GameObject _startBtnEffect;
    private bool _curMysteryActive;

    public void Initialize()
    {
    }

    public void UnInitialize()
    {
    }

    private void HandleStartGameButton(GameObject go)
    {
    }

    private void CheckFriendRelayCostCallback(bool success,bool resetSelect)
    {
    }

    public void StartPlayUseHeart()
    {

        // Finishes synchronously, so the finish step runs before StartPlayUseHeart returns.
        OnPlayUseHeartFinish();
    }

    private void OnPlayUseHeartFinish()
    {
    }

    public void OnStartLevel()
    {
    }

    public void SetVisible(bool isVisible)
    {
    }

    public void RefreshPropCount(uint propId,int num)
    {
        // PropListPanel must be assigned first; a null panel throws here.
        PropListPanel.RefreshCount(propId,num);
    }

    public void BuyPropSuccessMovie(uint propId)
    {
        PropListPanel.BuyPropSuccessMovie(propId);
    }
    private void SkillUpgradeButtonDelegate(ComSkillType type)
    {
    }
    private void OnComSkillLevelUpEvent(ComSkillType type,int oldlevel, int newlevel)
    {
    }

    private void HandleItemSelected(ItemSlot.ItemData itemData)
    {
       // The plain ItemData converts implicitly to the nullable parameter of UpdateItemInfo.
       _itemDetailsPanel.UpdateItemInfo(itemData);
    }
    public void SetMystertBoxFuncDesc(string desc, bool show)
    {
    }

    private void HandleGotMySteryBox()
    {

    }

    private void HandleControlFlowFinish()
    {
    }
}
