/*
 * Sets up the hall scene's UI state machine and passes on the level start event. InitHallUIScene
 * creates a StateMachine and registers fifteen hall states under their StateName keys, keeping
 * each instance in a field. It then enters the main view state and subscribes to
 * GameLevelModule.OnGameStart. After that, each game start reaches StartGameEvent subscribers
 * through OnStartGameEvent.
 */
using UnityEngine;
using Assets.Scripts.Common;
using Assets.Scripts.Logical.GameModule;
using Assets.UIRawResources.Script.Hall.RoleInfo;
using Assets.UIRawResources.Script.Hall.State;
using Assets.UIRawResources.Script.Hall.TaskAchieve.MainQuest;

public class HallUIScene : MonoSingleton<HallUIScene>
{
    /// <summary>
    /// Parameterless signature for StartGameEvent. ItemUIImpl uses the same type for its own
    /// StartGameEvent field.
    /// </summary>
    public delegate void OnStartGame();

    public StateMachine HallStateMachine;   /*大厅状态机控制状态的切换*/
    public UIRoleCameraController RoleCameraController;

    public MallUIImpl MallPanel;

    public MainQuestBookUI MainQuestBook;
    public SkillInfoPanel SkillInfoPanel;

    #region 状态变量定义
    IState _playerLvlUpState;       /*玩家升级界面*/
    IState _mainViewState;          /*主界面*/             
    IState _roleOptionState;        /*角色设置界面*/
    IState _mailState;              /*邮件界面*/
    IState _taskState;              /*任务界面*/         
    IState _settingState;           /*设置界面*/
    IState _playerState;            /*玩家界面*/
    IState _petState;               /*宠物界面*/
    IState _activityState;          /*战队界面*/
    IState _achieveState;           /*成就界面*/
    IState _itemState;              /*道具界面*/
    IState _throughState;           /*闯关界面*/
    IState _preciousState;          /*珍品界面*/
    IState _activeState;            /*活动界面*/
    IState _inviteFriendState;      /*邀请好友界面*/
    IState _hallFriendHelpState; /*大厅好友求救状态*/
    #endregion

    public event OnStartGame StartGameEvent;

    public void InitHallUIScene()
    {
        // Each call replaces any previous machine and adds the OnGameStart subscription again, so
        // calling this twice raises StartGameEvent twice per game start.
        HallStateMachine = new StateMachine();
        // Each line both stores the new state in its field and registers it, so the field and the
        // machine hold the same instance.
        HallStateMachine.RegisterState(HallMainViewState.StateName, _mainViewState = new HallMainViewState());
        HallStateMachine.RegisterState(HallRoleState.StateName, _roleOptionState = new HallRoleState());
        HallStateMachine.RegisterState(HallMailState.StateName, _mailState = new HallMailState());
        HallStateMachine.RegisterState(HallTaskState.StateName, _taskState = new HallTaskState());
        HallStateMachine.RegisterState(HallSettingState.StateName, _settingState = new HallSettingState());
        HallStateMachine.RegisterState(HallPlayerState.StateName, _playerState = new HallPlayerState());
        HallStateMachine.RegisterState(HallPetState.StateName, _petState = new HallPetState());
        HallStateMachine.RegisterState(HallActivityState.StateName, _activityState = new HallActivityState());
        HallStateMachine.RegisterState(HallAchieveState.StateName, _achieveState = new HallAchieveState());
        HallStateMachine.RegisterState(HallItemState.StateName, _itemState = new HallItemState());
        HallStateMachine.RegisterState(HallThroughState.StateName, _throughState = new HallThroughState());
        HallStateMachine.RegisterState(HallPreciousState.StateName, _preciousState = new HallPreciousState());
        HallStateMachine.RegisterState(HallActiveState.StateName, _activeState = new HallActiveState());
        HallStateMachine.RegisterState(HallInviteFriendState.StateName, _inviteFriendState = new HallInviteFriendState());
        HallStateMachine.RegisterState(HallFriendHelpState.StateName, _hallFriendHelpState = new HallFriendHelpState());
        // The main view is entered only after every state is registered, so later ChangeState
        // calls by name can find their targets.
        HallStateMachine.ChangeState(HallMainViewState.StateName);
        // Subscribed last, after the machine is already in its first state.
        GameLevelModule.Instance.OnGameStart += OnStartGameEvent;
    }

    public void UnInitHallUIScene()
    {
    }

    private void OnStartGameEvent()
    {
        // With no subscribers, the start event is dropped.
        if (StartGameEvent != null)
        {
            StartGameEvent();
        }
    }

    private void InitRoles()
    {
    }
}
