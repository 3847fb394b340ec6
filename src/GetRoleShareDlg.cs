/*
 * Holds the state of a MonoBehaviour dialog for sharing a role. ShowDialog takes the role's name,
 * description and model object. The send-to-friend and send-to-friendship buttons each have a
 * click handler and a handler that receives a file name. CreateShareImage takes a ScreenSnapshot
 * callback, and the current share file name is kept in _currShareImageFileName. Like GetRolePanel,
 * it keeps the model's parent, layer and movie name with camera and gesture animation names.
 * Button sprites, labels and fill-screen UIStretch and UIAnchor are public Inspector fields.
 */
using Assets.Scripts.Common;
using Assets.Scripts.Logical.Player;
using Assets.UIRawResources.Script.Hall;
using Assets.UIRawResources.Script.Hall.Player;
using UnityEngine;

public class GetRoleShareDlg : MonoBehaviour
{
    public GameObject CloseButton;

    public GameObject SendToFriendBtn;

    public GameObject SendToFriendshipBtn;

    public UILabel PlayerNameLabel;

    public UILabel GameNameLabel;

    public Transform RoleModelRoot;

    /// <summary>
    /// Each share button has four sprites: background, text, icon and light.
    /// </summary>
    public UISprite FriendButtonBg;

    public UISprite FriendButtonText;

    public UISprite FriendButtonIcon;

    public UISprite FriendButtonLight;

    public UISprite FriendshipButtonBg;

    public UISprite FriendshipButtonText;

    public UISprite FriendshipButtonIcon;

    public UISprite FriendshipButtonLight;

    /// <summary>
    /// UIStretch and UIAnchor components for making the dialog fill the screen.
    /// </summary>
    public UIStretch FillScreenStrench;

    public UIAnchor FillScreenAnchor;

    private UIViewport _modelView;

    private Transform _modelObject;

    private Transform _orignModelParent;

    private int _orignModelLayer;

    private string _orignModelMovieName;

    private string _cameraAnimation;

    private string _gestureAnimation;

    private GameObject _roleObject;

    private Animation _roleCameraAnim;

    private Animation _roleAnim;

    /// <summary>
    /// Public field typed with ScreenShotsDialog's close delegate; assigning it replaces any
    /// earlier handler.
    /// </summary>
    public ScreenShotsDialog.OnScreenShotsDialogClosed DialogClosedCallback;

    private string _currShareImageFileName;

    public UILabel RoleNameLabel;

    public UILabel RoleDescLabel;

    private void Start()
    {
    }

    public void UnInitialize()
    {
    }

    public void ShowDialog(string roleName, string roleDesc, GameObject roleObject)
    {
    }

    public void OnClose()
    {
    }

    public void SetData()
    {
    }

    private void HandleCloseClick(GameObject go)
    {
    }

    private void HandleSendToFriendBtnClick(GameObject go)
    {
    }

    private void HandleSendToFriendshipBtnClick(GameObject go)
    {
    }

    private void OnShareToFriendImageFinish(string fileName)
    {
    }

    private void OnShareToFriendshipImageFinish(string fileName)
    {
    }

    /// <summary>
    /// Its callback parameter uses ScreenSnapshot's callback delegate type.
    /// </summary>
    private void CreateShareImage(ScreenSnapshot.ScreenSnapshotCallBack callback)
    {
    }
}
