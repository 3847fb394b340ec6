/*
 * Coordinates the role showcase across the hall and role screens, using the SelectPlayerDriver
 * found among its children. Going from role info back to the hall plays the selected model's
 * show_role clip, fades every role, and disables the driver along with its finger input. After the
 * clip's length it hides all roles and clears the demonstration flags. The class also hides every
 * role but the selected one when the hall main view is left, forwards role-info notifications to
 * its ShowRoleInfo event, and asks the driver to switch to a given role with sliding disabled.
 */
using System.Collections.Generic;
using Assets.Scripts.Common;
using Assets.Scripts.Logical.Player;
using Assets.UIRawResources.Script.Hall.RoleInfo;
using UnityEngine;

public class UIRoleCameraController : MonoBehaviour
{
    #region 事件委托

    public delegate void OnShowRoleInfo(uint roleId, bool isShow);
    /// <summary>
    /// An event, so outside code can only add or remove handlers. This class raises it, including
    /// from the driver callback installed in OnWantSelectRoleEvent.
    /// </summary>
    public event OnShowRoleInfo ShowRoleInfo;
    public delegate void OnRoleCameraStartFingerDrag();
    public delegate void OnRoleBackHallAnimFinish();
    public delegate void OnRegisterFingerEvent(RoleLevelUpPanelImpl.RoleSelectRectPress funObj);
    public delegate void OnUnregisterFingerEvent(RoleLevelUpPanelImpl.RoleSelectRectPress funObj);
    #endregion
    #region 成员变量

    private GameObject _cameras01;
    public enum RoleAnimType
    {
        AnimRoleInfo = 1, //角色信息界面的动画
        AnimHall = 2, //角色信息界面的动画
        AnimRoleLvlUp = 3,//角色升级界面动画
        AnimRoleLvlUpShow = 4,//角色升级展示动画
    }

    private readonly string[] _camerAnimation =
    {
        "showCamera1", "KeepCamera1"
    };

    /// <summary>
    /// Both demonstration flags are cleared together in AutoReturnToHall.
    /// </summary>
    private bool _isLvlUpDemonstrateing;
    private bool _isHallDemonstrateing;
    public bool SelectedDriverEnable = false;

    private bool _isInitialize;

    private float _lastPressTime;
    private bool _isLastClickOnRole;

    public OnRoleCameraStartFingerDrag RoleCameraStartFingerDeleg;
    public OnRegisterFingerEvent RegisterFingerEventDeleg;
    public OnUnregisterFingerEvent UnregisterFingerEventDeleg;

    public OnRoleBackHallAnimFinish RoleBackHallAnimFinish;
    private float _minNextPlayShowAnimTime = 4;

    private SelectPlayerDriver _selectPlayerDriverObject;

    /// <summary>
    /// Role index of the last QuestGotoLevelUp request; -1 means none yet, so the first request
    /// with a real index goes ahead.
    /// </summary>
    private int _questLvlUpRoleIndex = -1;
    #endregion
    #region Unity事件

    protected void Awake()
    {
        // GetComponentInChildren also checks this object. RegisterFingerEvent,
        // UnregisterFingerEvent and OnWantSelectRoleEvent use the field without a null check, so
        // they need a driver to be found.
        _selectPlayerDriverObject = gameObject.GetComponentInChildren<SelectPlayerDriver>();
    }

    private void ClearScheduler()
    {
    }

    #endregion

    /// <summary>
    /// 从大厅进入到角色信息界面
    /// </summary>
    public void HallGotoRoleInfo()
    {
    }


    private void InvokeShowRoleInfo()
    {
    }

    /// <summary>
    /// 从角色信息界面到大厅界面的动画播放完成回调
    /// </summary>
    public void OnEnterRoleMainState()
    {
    }

    /// <summary>
    /// 从角色信息界面离开回调,一般为离开到大厅界面
    /// </summary>
    public void OnLeaveRoleMainState()
    {
    }

    /// <summary>
    /// 从角色信息界面到大厅界面
    /// </summary>
    public void RoleInfoGotoHall()
    {
        _isHallDemonstrateing = true;
        // With no role container, nothing is played, faded or hidden.
        if (ResourceManager.Instance.RoleNodeContainer == null)
        {
            return;
        }
        List<RoleData> tRoleDatas = ResourceManager.Instance.RoleNodeContainer;


        // Uses the index ResourceManager reports as selected, which the driver's transitions set.
        // A model without an Animation component takes the immediate path in the else branch.
        Animation tPlayerAnimation = tRoleDatas[ResourceManager.Instance.GetSelectedIndex()].ModelObj.GetComponent<Animation>();

        //大厅主界面播放待机动作,角色选择界面播放选际动作
        if (tPlayerAnimation != null)
        {

                    AnimationClip roleReturnHallAnimationClip =
                        tPlayerAnimation.GetClip("show_role");
                    if (roleReturnHallAnimationClip != null)
                    {
                        // Forces forward playback at normal rate before playing.
                        tPlayerAnimation[roleReturnHallAnimationClip.name].speed = 1.0f;
                        tPlayerAnimation.Play(roleReturnHallAnimationClip.name);
                    }

                    int roleCount = tRoleDatas.Count;
                    for (int i = 0; i < roleCount; ++i)
                    {
                        // Every role fades, including the selected one.
                        tRoleDatas[i].HideByFade();
                    }
                    if (_selectPlayerDriverObject != null)
                    {
                        _selectPlayerDriverObject.enabled = false;
                        _selectPlayerDriverObject.UnRegisterFingerInputEvents();
                    }

            // Invoke by method name delays AutoReturnToHall by the clip's length; a 2.5-second
            // clip returns after 2.5 seconds. The method is named by a string, so renaming
            // AutoReturnToHall breaks this without a compile error.
            Invoke("AutoReturnToHall", roleReturnHallAnimationClip != null ? roleReturnHallAnimationClip.length : 0.0f);
        }
        else
        {
            // Without an Animation component, the return happens at once, and on this path the
            // driver stays enabled and no role fades.
            AutoReturnToHall();
            return;
        }
    }

    private void AutoReturnToHall()
    {
        _isHallDemonstrateing = false;
        _isLvlUpDemonstrateing = false;
        // The default index of -1 matches no role, so every role is hidden.
        ShowPlayerExcept(false);
    }

    private void DoRoleBackHallAnimFinish()
    {
    }

    private void DoHallFcesMovieFinish()
    {
    }

    private void HallGotoDemo()
    {
    }

    private void HandleBeginDemo()
    {
    }

    /// <summary>
    /// 角色信息界面回到大厅界面的角色表演绑定的回调函数
    /// </summary>
    private void HandleBackDemonstrateGotoHall()
    {
        RoleInfoGotoHall();

        // The select-role back button is disabled once the return has started.
        ButtonStateManager.SetButtonEanbled(CommonButtonId.P_SELECT_ROLE_BACK, false);
    }

    /// <summary>
    /// 从角色详细信息界面到升级界面
    /// </summary>
    public void RoleInfoGotoLevelUp()
    {
    }

    public void QuestGotoLevelUp(int index, ref bool isLoad)
    {
        // Starts the level-up transition only when the index differs from the last request.
        // Repeating the same index instead sets isLoad to true; otherwise isLoad is left as
        // passed. Example: indices 3 then 3. The first call runs RoleInfoGotoLevelUp and the
        // second only sets isLoad.
        if (_questLvlUpRoleIndex != index)
        {
            _questLvlUpRoleIndex = index;
            RoleInfoGotoLevelUp();
        }
        else
        {
            isLoad = true;
        }
    }

    private void QuestRoleLvlUpFcesMovieFinish()
    {

    }

    /// <summary>
    /// 注册Finger事件
    /// </summary>
    private void RegisterFingerEvent()
    {
        // Hands the level-up press handler to the owner's registration delegate, if one is set,
        // then enables the driver's own finger input.
        if (RegisterFingerEventDeleg != null)
        {
            RegisterFingerEventDeleg(HandleLevelUpRoleSelectRectPress);
        }

        _selectPlayerDriverObject.RegisterFingerInputEvents();
    }

    /// <summary>
    /// 反注册Finger事件
    /// </summary>
    private void UnregisterFingerEvent()
    {
        if (UnregisterFingerEventDeleg != null)
        {
            // Passes the same method as RegisterFingerEvent. Delegates for the same method and
            // target compare equal, so the owner can match the earlier registration for removal.
            UnregisterFingerEventDeleg(HandleLevelUpRoleSelectRectPress);
        }

        _selectPlayerDriverObject.UnRegisterFingerInputEvents();
    }

    private void DoRoleLvlUpFcesMovieFinish()
    {
    }

    private void DoGotoLevelUp()
    {
    }

    private void DoBeginLevelUpDemo()
    {
    }

    private void HandleDemonstrateGotoLevelUp()
    {
        // The flag reads false only while DoGotoLevelUp runs and is true again afterwards.
        _isLvlUpDemonstrateing = false;
        DoGotoLevelUp();
        _isLvlUpDemonstrateing = true;
    }

    /// <summary>
    /// Shows or hides every role of the showcase but the one at selectIndex.
    /// </summary>
    private void ShowPlayerExcept(bool isShow, int selectIndex = -1)
    {
        List<RoleData> roles = ResourceManager.Instance.RoleNodeContainer;
        for (int i = 0; i < roles.Count; ++i)
        {
            // An index of -1 skips nothing, so every role is affected. For example, index 2 with
            // isShow false hides every role except the third.
            if (i == selectIndex)
                continue;
            if (isShow)
                roles[i].Show();
            else
                roles[i].Hide();
        }
    }

    /// <summary>
    /// 押钢琴ui出发
    /// </summary>
    public void OnLeaveHallMainView()
    {
        // The selected role is skipped, so its visibility is left as it was.
        ShowPlayerExcept(false, ResourceManager.Instance.GetSelectedIndex());
    }

    /// <summary>
    /// 好友求助
    /// </summary>
    public void EnterFriendHelp()
    {
        EnterFriendHelpAnim();
    }

    private void EnterFriendHelpAnim()
    {

    }

    /// <summary>
    /// 离开好友求助
    /// </summary>
    public void LeaveFriendHelp()
    {
    }

    public void HideAllRoles()
    {
        ShowPlayerExcept(false);
    }

    private void InitEnterRoleAnim()
    {

    }


    private void HandleShowRoleInfo(uint roleId, bool isShow)
    {
        if (ShowRoleInfo != null)
        {
            ShowRoleInfo(roleId, isShow);
        }
    }

    public void EnableSelectedDriver(bool isEnable)
    {
    }

    private void ResetRoleRotate()
    {
    }

    private void HandleStartFingerDragEvent()
    {
        // Looks the driver up again if the cached field is null.
        if (_selectPlayerDriverObject == null)
        {
            _selectPlayerDriverObject = gameObject.GetComponentInChildren<SelectPlayerDriver>();
        }
    }

    public void Destroying()
    {

    }

    public void OnWantSelectRoleEvent(byte roleid, GamePlayer.DelegateVoid showInfoCallback = null)
    {
        // Set before the role id check, so sliding stays off even when no role is selected.
        SelectPlayerDriver.SelectRoleAllowSlideType = SelectPlayerDriver.AllowSlideType.None;
        uint selectRoleId = GameLogicUtility.GetRoleId(roleid);
        // A role id of 0 from GetRoleId skips the selection entirely.
        if (selectRoleId > 0)
        {
            // Replaces any earlier driver callback. showInfoCallback runs only when this class's
            // ShowRoleInfo has subscribers.
            _selectPlayerDriverObject.ShowRoleInfo = (uint shownRoleId, bool isShow) =>
            {
                if (ShowRoleInfo != null)
                {
                    ShowRoleInfo(shownRoleId, isShow);
                    if (showInfoCallback != null)
                    {
                        showInfoCallback();
                    }
                }
            };
            // The byte itself, not the looked-up role id, is the container index: roleid 5 selects
            // RoleNodeContainer[5], in group 1.
            _selectPlayerDriverObject.RandomSelectRole(roleid);
            // Assigned after RandomSelectRole returns, so anything the transition raises
            // synchronously does not reach this handler.
            _selectPlayerDriverObject.EnterShowRoleInfo = HandleOnWantSelectRoleFinish;
        }
    }

    private void HandleOnWantSelectRoleFinish()
    {

    }
    private void HandleRoleInfoShowed()
    {
    }

    private void HandleHallMainRoleSelectRectPress(GameObject go, bool state)
    {
    }

    private void HandleLevelUpRoleSelectRectPress(GameObject go, bool state)
    {
    }


    private void OnDragMoveEvent(Vector2 fingerpos, Vector2 delta)
    {
    }
}
