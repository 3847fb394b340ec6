/*
 * Hall state-machine entry for the friend-help screen, registered under StateName. Entering
 * instantiates the FriendHelpPanel prefab taken from GameObjectPool, and leaving destroys it.
 * Override and resume only hide and show the panel, so it survives while another state sits on
 * top.
 */
using UnityEngine;
using Assets.Scripts.Common;
using Assets.UIRawResources.Script.Hall;
using Assets.UIRawResources.Script.Hall.FunButtons;
using Assets.Scripts.Logical;

public class HallFriendHelpState : Assets.Scripts.Common.IState
{
    /// <summary>
    /// ChangeState callers pass this string, so it must match the name the state was registered
    /// with.
    /// </summary>
    public const string StateName = "HallFriendHelpState";

    public FriendHelpPanel FriendHelp;

    public HallFriendHelpState()
    {
    }

    public void InitializeState()
    {
    }

    public void UninitializeState()
    {
    }

    public void OnStateEnter(object usrData = null)
    {
        // Object here is UnityEngine.Object. The cast throws if the pool returns something other
        // than a GameObject, and GetComponent returns null if the prefab has no FriendHelpPanel.
        FriendHelp = ((GameObject)Object.Instantiate(GameObjectPool.Instance.Require("UI/Friend/FriendHelpPanel"))).GetComponent<FriendHelpPanel>();
    }

    public void OnStateLeave()
    {
        // Requires OnStateEnter to have run first; otherwise FriendHelp is null and this line
        // throws.
        Object.Destroy(FriendHelp.gameObject);
    }

    public void OnStateOverride()
    {
        FriendHelp.SetVisible(false);
    }

    public void OnStateResume()
    {
        FriendHelp.SetVisible(true);
    }

    private void HandleBackBtnClick()
    {
    }
}
