/*
 * Runs the 3D role showcase. Roles in ResourceManager.RoleNodeContainer are split into groups of
 * four, each group has its own yaw, and this transform turns to the yaw of the selected role's
 * group. A state machine built in Awake moves between the hall and the role-showing states. The
 * next-role and random-role transitions fade out the current group, activate the new role's
 * object, fade its group in, rotate to that group and report the new index to ResourceManager
 * before raising RoleInfoShowed. The static SelectRoleAllowSlideType decides whether group models
 * are initialised or released when groups change.
 */
using System.Collections.Generic;
using Assets.Scripts.Common;
using Assets.Scripts.Logical.Player;
using UnityEngine;

/// <summary>
/// 主要负责角色视角切换,角色信息显示,角色切换功能
/// </summary>
public class SelectPlayerDriver : MonoBehaviour
{
    #region 事件委托

    public delegate void OnEnterShowRoleInfo();
    public delegate void OnRoleInfoShowed();
    public delegate void OnShowRoleInfo(uint roleId, bool isShow);
    public delegate void OnStartFingerDrag();
    #endregion

    #region 状态和状态转换标识

    public enum RoleSelectState
    {
        RoleHall,
        RoleShowing,
        NextRole,
        RandomRole,
        /// <summary>
        /// Not a real state. Its value, 4, is passed to the machine's constructor as the state
        /// count, so it must stay last.
        /// </summary>
        RoleSelectStateCount
    }

    public enum RoleSelectTransion
    {
        GotoHall,
        GotoNextRole,
        GotoRoleShow,
        GotoRandomRole
    }
    #endregion

    /// <summary>
    /// Group size used for every index-to-group conversion: role i is in group i / 4. For example,
    /// index 9 is in group 2, which spans indices 8 to 11.
    /// </summary>
    private const int RolesPerGroup = 4;//每组4个

    private readonly string[] _camerAnimation =
    {
        "showCamera1",
        "KeepCamera1"
    };

    public FiniteStateMachine<RoleSelectState, RoleSelectTransion> Fsm;

    private GameObject _cameraAnimationNode;

    /// <summary>
    /// Set in Awake to 360 divided by the group count; with 10 roles there are 3 groups, 120
    /// degrees apart.
    /// </summary>
    private float _groupinternalAngle; //组角间隔

    /// <summary>
    /// Target index for the random-role transition. RandomSelectRole writes it just before
    /// performing that transition.
    /// </summary>
    private int _nextRoleIndex;//下一个角色的编号

    /// <summary>
    /// After each transition this equals _roleIndex / RolesPerGroup.
    /// </summary>
    private int _currentGroup; //角色组群

    private int _roleIndex; //角色索引

    private GameObject[] _roleSelectPrefab; //角色预置资源
    /// <summary>
    /// One yaw per group, group i at i times _groupinternalAngle; transitions set this transform's
    /// yaw from the current group's entry.
    /// </summary>
    private float[] _groupEluerYTarget; //人偶模型目标旋转

    private readonly List<string> _cameraAnimations = new List<string>();

    private bool _rotation;
    private float _startDragPositionX;
    private string _curDragAnimation;
    private bool _reverseAnimation;
    private bool _fingerReleased;
    private bool _showTimeEnded;
    private bool _isTouchUiCollider;

    public OnShowRoleInfo ShowRoleInfo;
    public OnRoleInfoShowed RoleInfoShowed;
    public OnEnterShowRoleInfo EnterShowRoleInfo;
    public OnStartFingerDrag OnStartFingerDragEvent;
    /// <summary>
    /// Static, so every driver shares one value, and other classes write it: UIRoleCameraController
    /// sets it to None before selecting a role. With All, ChangeGroupModel returns without doing
    /// anything.
    /// </summary>
    public static AllowSlideType SelectRoleAllowSlideType = AllowSlideType.All;

    /// <summary>
    /// Tested as bit flags in ChangeGroupModel: Left is 1 and Right is 2, so All (3) has both bits
    /// set and None (0) has neither.
    /// </summary>
    public enum AllowSlideType
    {
        None,
        Left,
        Right,
        All,
    }

    /// <summary>
    /// Static, so the flag is shared by every instance.
    /// </summary>
    public static bool IsColliderImpedeFinger = false;
    private bool _registedInputEvents = false;

    public float RotationTime
    {
        private set;
        get;
    }

    public bool AutoControlWhenShowRoleInfo
    {
        set;
        get;
    }

    /// <summary>
    /// Sets up the showcase's state machine, and one turntable angle for each group of roles.
    /// </summary>
    protected void Awake()
    {
        // State count comes from RoleSelectStateCount, so adding a state means inserting it before
        // that member.
        Fsm = new FiniteStateMachine<RoleSelectState, RoleSelectTransion>(RoleSelectState.RoleSelectStateCount);
        Fsm.SetTransition(RoleSelectState.RoleHall, RoleSelectTransion.GotoRoleShow, RoleSelectState.RoleShowing, ShowingRoleInfo);
        // Transitions out of the three showing states are identical, so they are registered in a
        // loop. RoleHall gets only GotoRoleShow; next, random and hall transitions are not
        // registered from it.
        foreach (RoleSelectState showing in new[] { RoleSelectState.RoleShowing, RoleSelectState.NextRole, RoleSelectState.RandomRole })
        {
            Fsm.SetTransition(showing, RoleSelectTransion.GotoNextRole, RoleSelectState.NextRole, GotoNextRoleInfo);
            Fsm.SetTransition(showing, RoleSelectTransion.GotoRandomRole, RoleSelectState.RandomRole, GotoRandomRoleInfo);
            Fsm.SetTransition(showing, RoleSelectTransion.GotoHall, RoleSelectState.RoleHall, ShowRoleInfoGotoHall);
        }
        // The machine starts in RoleHall, whose only registered transition is GotoRoleShow.
        Fsm.ChangeGlobalStateTo(RoleSelectState.RoleHall);

        // Ceiling division, so a partial last group still gets its own angle: 10 roles give (10 +
        // 3) / 4 = 3 groups.
        int groups = (ResourceManager.Instance.RoleNodeContainer.Count + RolesPerGroup - 1) / RolesPerGroup;
        _groupinternalAngle = 360.0f / groups;
        _groupEluerYTarget = new float[groups];
        for (int i = 0; i < groups; ++i)
        {
            // Group 0 sits at 0 degrees; with 3 groups the targets are 0, 120 and 240.
            _groupEluerYTarget[i] = i * _groupinternalAngle;
        }
    }

    public void RegisterFingerInputEvents()
    {
    }

    public void UnRegisterFingerInputEvents()
    {
    }

    public void DragBeginEventHandler(Vector2 fingerPos, Vector2 startPos)
    {
    }

    private void DragEndEventHandler(Vector2 fingerPos)
    {
    }


    protected void PlayerIdleAnimation()
    {
    }

    public void RandomSelectRole(int index)
    {
        // Stored before the transition because GotoRandomRoleInfo reads this field instead of
        // taking the index as an argument.
        _nextRoleIndex = index;
        Fsm.PerformTransition(RoleSelectTransion.GotoRandomRole);
    }

    protected void OnDestroy()
    {
    }

    protected void PlayHallIdleAnimation()
    {
    }

    #region Fsm Call Back
    /// <summary>
    /// 角色信息进入下一个角色
    /// </summary>
    /// <param name="usrData"></param>
    private void GotoNextRoleInfo(object usrData)
    {
        // Prepares the current and the following group. Under AllowSlideType.All both calls return
        // at once.
        ChangeGroupModel(_currentGroup, false);
        ChangeGroupModel(_currentGroup + 1, false);

        //异步下载要显示的角色资源
        var nextIndex = (_roleIndex + 1) % ResourceManager.Instance.RoleNodeContainer.Count;
        // The outgoing role: its group fades out at speed 4, and its own object is shown and then
        // deactivated.
        RoleData tPlayer = ResourceManager.Instance.RoleNodeContainer[_roleIndex];
        FadeGroupPlayers(true, _currentGroup, 4.0f);
        tPlayer.Show();
        tPlayer.GameObj.SetActive(false);
        // Switched here so the next lookup and the fade-in target the incoming role.
        _roleIndex = nextIndex;
        tPlayer = ResourceManager.Instance.RoleNodeContainer[_roleIndex];
        tPlayer.GameObj.SetActive(true);
        // The incoming group is computed from the new index, because _currentGroup still names the
        // outgoing group at this point.
        FadeGroupPlayers(false, _roleIndex / RolesPerGroup, 4.0f);

        _roleIndex = nextIndex;
        // _currentGroup is updated only after both fades, which relied on it still holding the old
        // group.
        _currentGroup = (_roleIndex / RolesPerGroup);
        // The pitch is a fixed constant and only the yaw changes. For example, moving from index 3
        // to 4 changes the group from 0 to 1 and the yaw from 0 to _groupinternalAngle.
        transform.rotation = Quaternion.Euler(new Vector3(5.926007f, _groupEluerYTarget[_currentGroup], 0.0f));
        // Publishes the selection, so ResourceManager.GetSelectedIndex, which
        // UIRoleCameraController reads, returns the new role.
        ResourceManager.Instance.SetSelectedIndex(_roleIndex);

        if (RoleInfoShowed != null) RoleInfoShowed();
    }

    private void ShowingRoleInfo(object userData)
    {
    }

    private void ShowRoleInfoGotoHall(object userData)
    {
    }

    /// <summary>
    /// 角色信息进入随机角色
    /// </summary>
    /// <param name="usrData"></param>
    private void GotoRandomRoleInfo(object usrData)
    {

        ChangeGroupModel(_currentGroup, false);
        ChangeGroupModel(_currentGroup + 1, false);


        //异步下载要显示的角色资源
        var nextIndex = _nextRoleIndex;
        RoleData tPlayer = ResourceManager.Instance.RoleNodeContainer[_roleIndex];
        FadeGroupPlayers(true, _currentGroup, 4.0f);
        tPlayer.Show();
        tPlayer.GameObj.SetActive(false);
        _roleIndex = nextIndex;
        tPlayer = ResourceManager.Instance.RoleNodeContainer[_roleIndex];
        tPlayer.GameObj.SetActive(true);
        FadeGroupPlayers(false, _roleIndex / RolesPerGroup, 4.0f);

        _roleIndex = nextIndex;
        // For example, a target index of 6 gives group 1, so the yaw becomes
        // _groupEluerYTarget[1].
        _currentGroup = (_roleIndex / RolesPerGroup);
        transform.rotation = Quaternion.Euler(new Vector3(5.926007f, _groupEluerYTarget[_currentGroup], 0.0f));
        ResourceManager.Instance.SetSelectedIndex(_roleIndex);
        if (RoleInfoShowed != null) RoleInfoShowed();
    }
    #endregion

    /// <summary>
    /// Fades each of the four roles in one group, indices group*4 to group*4+3, out or in at the
    /// given speed. Every one of those indices must exist in RoleNodeContainer.
    /// </summary>
    private void FadeGroupPlayers(bool fadeOut, int group, float speed)
    {
        var start = group * RolesPerGroup;
        var end = start + RolesPerGroup;

        for (int i = start; i < end; ++i)
        {
            ResourceManager.Instance.RoleNodeContainer[i].FadeAlpha(fadeOut, speed, null);
        }
    }

    /// <summary>
    /// For one group, shows each role (active only if it is the selected one), or recovers it when
    /// release is true. Then, for each role that has a LogicPlayer, it either releases that role's
    /// hall model or initialises its hall model data. Which of the two happens depends on the
    /// group's distance from _currentGroup and on the slide directions SelectRoleAllowSlideType
    /// allows.
    /// </summary>
    private void ChangeGroupModel(int group, bool release)
    {
        if (SelectRoleAllowSlideType == AllowSlideType.All)
        {
            // With All, group models are left unchanged by this method.
            return;
        }

        bool isNeedCreate = false;
        bool isNeedInit = false;
        if (release == false)
        {
            // Release is chosen when the group is two ahead and Right is not allowed, or lies
            // behind and Left is not allowed.
            if (((group - _currentGroup == 2) && ((int)SelectRoleAllowSlideType & (int)AllowSlideType.Right) == 0)
            || ((group < _currentGroup) && ((int)SelectRoleAllowSlideType & (int)AllowSlideType.Left) == 0)
            )
            {
                isNeedCreate = true;
            }
            else
            {
                // Both branches apply the same test, so the value of _currentGroup does not change
                // the outcome. A group one ahead with Right allowed, or behind with Left allowed,
                // gets its hall model data initialised with true.
                if (_currentGroup == 1)
                {
                    if ((group - _currentGroup == 1) && ((int)SelectRoleAllowSlideType & (int)AllowSlideType.Right) > 0)
                    {
                        isNeedInit = true;
                    }
                    else if ((group < _currentGroup) && ((int)SelectRoleAllowSlideType & (int)AllowSlideType.Left) >
                                0)
                    {
                        isNeedInit = true;
                    }
                }
                else
                {
                    if ((group - _currentGroup == 1) && ((int)SelectRoleAllowSlideType & (int)AllowSlideType.Right) > 0)
                    {
                        isNeedInit = true;
                    }
                    else if ((group < _currentGroup) && ((int)SelectRoleAllowSlideType & (int)AllowSlideType.Left) >
                                0)
                    {
                        isNeedInit = true;
                    }
                }
            }

        }

        var start = group * RolesPerGroup;
        var end = start + RolesPerGroup;

        for (int i = start; i < end; ++i)
        {
            RoleData tPlayer = ResourceManager.Instance.RoleNodeContainer[i];
            if (release)
            {
                tPlayer.RecoveryPlayer();
            }
            else
            {
                tPlayer.Show();
                // Only the selected role's object stays active; the other roles in the group are
                // shown but deactivated.
                tPlayer.GameObj.SetActive(i == _roleIndex);
            }

            // Roles without a LogicPlayer get only the show or recover step above.
            if (tPlayer.LogicPlayer != null)
            {
                if (isNeedCreate)
                {
                    tPlayer.ReleaseHallModel();

                }
                else
                {
                    // Example with None, called for the current and next group as the transitions
                    // do: no condition above holds, so each role with a LogicPlayer gets
                    // InitHallModelData(false).
                    tPlayer.InitHallModelData(isNeedInit);
                }
            }
        }
    }

    /// <summary>
    /// 将没用到的人偶模型的alpha值设为0
    /// </summary>
    /// <param name="group"></param>
    private void HideGroupPlayersByAlpha(int group)
    {
        var start = group * RolesPerGroup;
        var end = start + RolesPerGroup;

        for (int i = start; i < end; ++i)
        {
            // With All, the only role faded is the selected one, and only if it falls inside the
            // requested group.
            if (SelectRoleAllowSlideType == AllowSlideType.All)
            {
                if (i != _roleIndex)
                    continue;
            }
            else
            {
                // Outside All mode the loop bound is rewritten on each pass to the end of the
                // current group, and roles outside that group are skipped. So for any group at or
                // below _currentGroup, every role of the current group except the selected one
                // fades. Example: group 0, current group 1, selected index 5: i runs from 0 to 7
                // and indices 4, 6 and 7 fade. For a group above the current one, the loop stops
                // after its first index.
                end = (_currentGroup + 1) * RolesPerGroup;
                start = (_currentGroup - 1) * RolesPerGroup;
                if (i == _roleIndex)
                {
                    continue;
                }

                start = (_currentGroup) * RolesPerGroup;
                end = start + RolesPerGroup;
                if (i < start || i >= end)
                {
                    continue;

                }
            }

            ResourceManager.Instance.RoleNodeContainer[i].HideByFade();
        }
    }

    /// <summary>
    /// 将没用到的人偶模型visable值设为false
    /// </summary>
    /// <param name="group"></param>
    private void HideGroupPlayersByVisable(int group)
    {
        var start = group * RolesPerGroup;
        var end = start + RolesPerGroup;

        for (int i = start; i < end; ++i)
        {

            RoleData tPlayer = ResourceManager.Instance.RoleNodeContainer[i];

            // Roles without a LogicPlayer are skipped before the loop bound is rewritten.
            // Otherwise the selection matches HideGroupPlayersByAlpha, but the chosen roles are
            // hidden and then recovered instead of faded.
            if (tPlayer.LogicPlayer == null)
            {
                continue;
            }
            if (SelectRoleAllowSlideType == AllowSlideType.All)
            {
                if (i != _roleIndex)
                    continue;

            }
            else
            {
                end = (_currentGroup + 1) * RolesPerGroup;
                start = (_currentGroup - 1) * RolesPerGroup;
                if (i == _roleIndex)
                {
                    continue;

                }
                else
                {
                    start = (_currentGroup) * RolesPerGroup;
                    end = start + RolesPerGroup;
                    if (i < start || i >= end)
                    {
                        continue;

                    }
                }
            }

            tPlayer.Hide();
            tPlayer.RecoveryPlayer();
        }
    }
}
