/*
 * Row view for one friend in FriendHelpPanel's list. The panel calls SetData with the entry for
 * the row's absolute index, and SetData stores it in _helpData. Inspector-set labels and textures
 * cover the cost, friend, account, invite button, description and role icon.
 */
using UnityEngine;
using Assets.Scripts.Logical;
using Assets.UIRawResources.Script.Hall.Friend;
using Protocol;
using System;

public class FriendHelpSlot : MonoBehaviour
{
    public UISprite Background1;
    public UISprite Background2;
    public Transform CostRoot;
    public UITexture CostIcon;
    public UILabel CostLabel;
    public UITexture FriendTexture;
    public UILabel FriendLabel;
    public Transform AccountRoot;
    public UILabel AccountNumLabel;
    public Transform InviteButton;
    public UITexture InviteCostIcon;
    public UILabel InviteCostLabel;
    public UILabel DescLabel;
    public UILabel RoleNameLabel;
    public UITexture RoleIconSprite;
    public UISprite RoleIconBg;

    #region inner data

    /// <summary>
    /// Public for other scripts but hidden from the inspector, so its value comes from code, not
    /// the prefab.
    /// </summary>
    [HideInInspector]
    public int Index;

    private FriendHelpData _helpData;

    #endregion

    #region MB interface

    private void Start()
    {
    }

    #endregion

    #region outer invoke

    public void SetData(FriendHelpData data)
    {
        // Keeps a reference, not a copy: FriendHelpData is a class, so later edits to the entry
        // are visible here.
        _helpData = data;
    }

    private void FriendImageCallback(string uin, Texture2D image)
    {
    }

    public void ShowSlot()
    {
   
    }

    public void SetSelected(bool isSelectd)
    {
    }

    #endregion

    #region event handler

    private void HandleInviteButtonClick(GameObject go)
    {
    }

    private void HandleFriendInviteFinish(bool isInviteFriend, bool isSuccess)
    {
    }

    #endregion
}
