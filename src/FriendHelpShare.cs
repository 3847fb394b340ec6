/*
 * Share screen component. FriendHelpShareData bundles a help count, a player name, a money amount
 * and a list of FriendInfoData, the type that FriendInfoSlot displays. The component keeps
 * inspector references to its buttons, labels, model roots, friend grid, scroll panel, arrows,
 * button sprites and full-screen layout components. For both the pet and the role model, it keeps
 * a GameObject along with a parent Transform, a layer int and a visibility flag.
 */
using UnityEngine;
using System.Collections.Generic;
using Assets.Scripts.Logical;
using Assets.UIRawResources.Script.Hall.Friend;

public class FriendHelpShare : MonoBehaviour
{
    public struct FriendHelpShareData
    {
        public int TotalHelpTime;
        public string PlayerName;
        public int GainMoney;
        /// <summary>
        /// The list is a reference type inside the struct, so every copy of FriendHelpShareData
        /// shares the same list.
        /// </summary>
        public List<FriendInfoSlot.FriendInfoData> FriendDatas;
    }

    public UnityEngine.GameObject CloseButton;
    public UnityEngine.GameObject SendToFriendBtn;
    public UnityEngine.GameObject SendToFriendshipBtn;
    public UnityEngine.GameObject ContinueButton;
    public UnityEngine.GameObject ShareButton;
    public UILabel PlayerNameLabel;
    public UILabel GameNameLabel;
    public UnityEngine.Transform RoleModelRoot;
    public UnityEngine.Transform PetModelRoot;
    public UIGrid FriendList;
    public UIDraggablePanel FriendListPanel;
    public UnityEngine.GameObject FriendLeftArrowBtn;
    public UnityEngine.GameObject FriendRightArrowBtn;
    public UILabel HelpTimeLabel;
    public UILabel GainMoneyLabel;

    /// <summary>
    /// The friend and friendship buttons each have four sprites: background, text, icon and light.
    /// </summary>
    public UISprite FriendButtonBg;
    public UISprite FriendButtonText;
    public UISprite FriendButtonIcon;
    public UISprite FriendButtonLight;

    public UISprite FriendshipButtonBg;
    public UISprite FriendshipButtonText;
    public UISprite FriendshipButtonIcon;
    public UISprite FriendshipButtonLight;

    public UIStretch FillScreenStrench;
    public UIAnchor FillScreenAnchor;

    private GameObject _petObj = null;
    private Transform _petOriginTransformParent;
    private int _petOriginLayer;
    private bool _petOriginVisible;

    private GameObject _roleObj = null;
    private Transform _roleOriginTransformParent;
    private int _roleOrignModelLayer;
    private bool _roleOriginVisible;

    private GameObject _friendInfoSlotPerfab;

    private List<FriendInfoSlot> _friendList;

    private bool _isInScreenShot = false;

    private string _currShareImageFileName = "";

    public void Initialize()
    {
    }

    /// <summary>
    /// 反初始化
    /// </summary>
    public void UnInitialize()
    {
    }

    /// <summary>
    /// 提供分享显示的数据
    /// </summary>
    public void SetData(FriendHelpShareData data)
    {
    }

    /// <summary>
    /// 显示隐藏
    /// </summary>
    public void SetVisible(bool isVisible)
    {
        // This is the only shown body in the component; activating the object shows everything
        // under it, and deactivating hides it.
        gameObject.SetActive(isVisible);
    }

    #region Event Handler

    private void HandleCloseClick(GameObject go)
    {
    }

    private void HandleSendToFriendBtnClick(GameObject go)
    {
    }

    private void HandleSendToFriendshipBtnClick(GameObject go)
    {
    }

    /// <summary>
    /// OnShareToFriendImageFinish and OnShareToFriendshipImageFinish each take a single file-name
    /// string.
    /// </summary>
    private void OnShareToFriendImageFinish(string fileName)
    {
    }

    private void OnShareToFriendshipImageFinish(string fileName)
    {
    }

    /// <summary>
    /// Takes a ScreenSnapshot.ScreenSnapshotCallBack, the callback type that ScreenSnapshot
    /// declares.
    /// </summary>
    private void CreateShareImage(ScreenSnapshot.ScreenSnapshotCallBack callback)
    {
    }

    private void HandleContinueButtonClick(GameObject go)
    {
    }

    private void HandleFriendLeftArrowBtnClick(GameObject go)
    {
    }

    private void HandleFriendRightArrowBtnClick(GameObject go)
    {
    }

    private void HandleShareButtonClick(GameObject go)
    {
    }
    #endregion

    #region outer invoke

    public void ShowCurPetModel(bool isShow)
    {
   
    }

    public void ShowCurRoleModel(bool isShow)
    {
    }
    #endregion
}
