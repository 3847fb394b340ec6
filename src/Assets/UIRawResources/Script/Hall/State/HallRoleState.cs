/*
 * Hall state for the role screen. It holds a public state machine with a main info sub-state and a
 * level-up sub-state, each given this parent and its own new panel implementation. Entering shows
 * the main sub-state and broadcasts the role UI visibility event with true. Leaving leaves that
 * machine and broadcasts false.
 */
namespace Assets.UIRawResources.Script.Hall.State
{
    using RoleInfo;
    using Scripts.Common;

    public class HallRoleState : IState
    {
        public const string StateName = "HallRoleState";

        /// <summary>
        /// Public, so code holding this state, such as sub-states given RoleState, can switch
        /// between its sub-states.
        /// </summary>
        public StateMachine RoleStateMachine;

        private IState _mainState;
        private IState _relayState;
        private IState _roleLevelUpState;
        #region mono

        public HallRoleState()
        {
        }

        public void InitializeState()
        {
            RoleStateMachine = new StateMachine();
            // Unlike the pet and treasure states, sub-states get only this parent and not the
            // machine. They reach the machine through RoleStateMachine.
            RoleStateMachine.RegisterState(RoleMainState.StateName, _mainState = new RoleMainState { RoleState = this, InfoPanelImpl = new RoleInfoPanelImpl() });
            RoleStateMachine.RegisterState(RoleLevelUpState.StateName, _roleLevelUpState = new RoleLevelUpState { RoleState = this, LevelUpImpl = new RoleLevelUpPanelImpl() });
        }

        public void UninitializeState()
        {
        }

        public void OnStateEnter(object usrData)
        {
            // Every entry starts on the main info sub-state.
            RoleStateMachine.ChangeState(RoleMainState.StateName);
            Scripts.Framework.Event.EventDispatcher.GetInstance().Broadcast(Scripts.Framework.Event.EUIEvent.OnRoleUIVisibleChange, true);
        }

        /// <summary>
        /// The shown info or level-up screen closes with the role screen.
        /// </summary>
        public void OnStateLeave()
        {
            RoleStateMachine.LeaveState();
            Scripts.Framework.Event.EventDispatcher.GetInstance().Broadcast(Scripts.Framework.Event.EUIEvent.OnRoleUIVisibleChange, false);
        }

        #endregion

        public void OnStateOverride()
        {

        }

        public void OnStateResume()
        {

        }

        public void PlayParticleSystems(bool play)
        {
        }


    }
}
