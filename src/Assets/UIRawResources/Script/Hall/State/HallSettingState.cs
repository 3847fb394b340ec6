/*
 * Hall state for the settings screen. It tracks the shown panel twice: in a typed finite state
 * machine of panel states and transitions, and in the settings root's string state machine, which
 * serves as a trail for stepping back. InitializeState builds the transition table and wires the
 * settings panel's buttons to methods that only fire transitions. The handler registered for each
 * transition shows the matching panel. Entering makes the panel visible, takes the top bar's back
 * button and puts both machines on the system panel. Leaving hides the panel and clears the back
 * handler.
 */
namespace Assets.UIRawResources.Script.Hall.State
{
    using Scripts.Common;
    using Scripts.Framework.Settings;
    using Scripts.Logical.Guide;

    public class HallSettingState : IState
    {
        /// <summary>
        /// The first seven members are panels. SettingShowStateCount is not a panel: its value is
        /// 7, and it is passed to the machine's constructor as the number of states.
        /// </summary>
        public enum SettingShowState
        {
            SysSettingShowing,
            FeekBackShowing,
            FlowStatisticsShowing,
            QAShowing,
            NewGuideShowing,
            AboutShowing,
            QualityShowing,
            SettingShowStateCount,
        }

        /// <summary>
        /// The table registers only the six system-to-panel transitions and BackToSysShowing. Entry
        /// onto the system panel uses ChangeGlobalStateTo instead of a transition.
        /// </summary>
        public enum SettingTransion
        {
            HallGotoSysShowing,
            SysShowingGotoHall,
            SysGotoFeekBack,
            BackToSysShowing,
            SysGotoFlowStatistics,
            SysGotoQAShowing,
            SysGotoQualityShowing,
            SysGotoNewGuide,
            SysGotoAbout,
        }

        public const string StateName = "HallSettingState";

        /// <summary>
        /// Typed by panel state and transition, so each move must match a row added with
        /// SetTransition.
        /// </summary>
        private FiniteStateMachine<SettingShowState, SettingTransion> _fsm;

        #region 状态机

        public HallSettingState()
        { }

        public void InitializeState()
        {
            _fsm = new FiniteStateMachine<SettingShowState, SettingTransion>(SettingShowState.SettingShowStateCount);
            // Each row is from-state, transition, to-state, handler. For example, SysGotoAbout
            // fired while on SysSettingShowing moves to AboutShowing and runs HandleSysGotoAbout.
            // Sub-panels have no rows that lead to each other.
            _fsm.SetTransition(SettingShowState.SysSettingShowing, SettingTransion.SysGotoFeekBack, SettingShowState.FeekBackShowing, HandleSysGotoFeekBack);
            _fsm.SetTransition(SettingShowState.SysSettingShowing, SettingTransion.SysGotoFlowStatistics, SettingShowState.FlowStatisticsShowing, HandleSysGotoFlowStatistics);
            _fsm.SetTransition(SettingShowState.SysSettingShowing, SettingTransion.SysGotoQAShowing, SettingShowState.QAShowing, HandleSysGotoQAShowing);
            _fsm.SetTransition(SettingShowState.SysSettingShowing, SettingTransion.SysGotoQualityShowing, SettingShowState.QualityShowing, HandleSysGotoQualitySet);
            _fsm.SetTransition(SettingShowState.SysSettingShowing, SettingTransion.SysGotoNewGuide, SettingShowState.NewGuideShowing, HandleSysGotoNewGuide);
            _fsm.SetTransition(SettingShowState.SysSettingShowing, SettingTransion.SysGotoAbout, SettingShowState.AboutShowing, HandleSysGotoAbout);
            // Each of the six sub-panels gets the same BackToSysShowing row back to the system
            // panel, so one back transition works from any of them.
            foreach (SettingShowState subPanel in new[] { SettingShowState.FeekBackShowing, SettingShowState.FlowStatisticsShowing, SettingShowState.QAShowing, SettingShowState.QualityShowing, SettingShowState.NewGuideShowing, SettingShowState.AboutShowing })
            {
                _fsm.SetTransition(subPanel, SettingTransion.BackToSysShowing, SettingShowState.SysSettingShowing, HandleBackToSysShowing);
            }

            // SettingPanelImpl is a shared instance, so these assignments replace any callbacks
            // that were set on it earlier. Each button maps to one method below.
            SettingPanelImpl panel = SettingPanelImpl.Instance;
            panel.FeedBackCallback = HandleFeedBackCallback;
            panel.ForumCallback = HandleForumCallback;
            panel.QACallback = HandleQACallback;
            panel.RateOfFlowCallback = HandleRateOfFlowCallback;
            panel.AboutCallback = HandleAboutCallback;
            panel.NewGuideCallback = HandleNewGuideCallback;
            panel.SettingAboutClosing = HandleSettingAboutClosing;
            panel.QualitySetCallback = HandleQualitySetCallback;
        }

        public void UninitializeState()
        {
        }

        public void OnStateEnter(object usrData)
        {
            // The order matters: the panel becomes visible, the back button is taken, both
            // machines move to the system panel, and then that panel is shown. So every entry
            // starts on the system panel, whatever was open at the last leave.
            SettingPanelImpl.Instance.SetVisible(true);
            FunButtons.TopBarFace.Instance.SetOnTopBackBtnClick(HandleBackBtnClick);
            _fsm.ChangeGlobalStateTo(SettingShowState.SysSettingShowing);
            // The trail is keyed by the enum's name, so it holds the same state as the typed
            // machine.
            SettingRoot.Instance.StringFsm.ChangeState(SettingShowState.SysSettingShowing.ToString());
            GotoSysSettingPanel();
        }

        public void OnStateLeave()
        {
            SettingPanelImpl.Instance.SetVisible(false);
            // Clearing the handler stops later top-bar back presses from reaching this state after
            // it has left.
            FunButtons.TopBarFace.Instance.SetOnTopBackBtnClick(null);
        }

        #endregion

        public void OnStateOverride()
        {

        }

        public void OnStateResume()
        {

        }

        #region 回调函数

        /// <summary>
        /// Back from a sub-panel goes to the system panel; back from the system panel leaves for
        /// the hall.
        /// </summary>
        private void HandleBackBtnClick()
        {
            // On the system panel, back leaves settings for the hall main view. From a sub-panel,
            // for example QAShowing, the trail steps back with ReturnToPrev(true), and
            // BackToSysShowing then runs HandleBackToSysShowing, which shows the system panel.
            if (_fsm.GetCurrentState() == SettingShowState.SysSettingShowing)
            {
                HallUIScene.Instance.HallStateMachine.ChangeState(HallMainViewState.StateName);
            }
            else
            {
                // The trail steps back before the transition, so it already matches when the
                // transition's handler runs.
                SettingRoot.Instance.StringFsm.ReturnToPrev(true);
                _fsm.PerformTransition(SettingTransion.BackToSysShowing);
            }
        }

        private void HandleForumCallback()
        {

        }

        private void HandleFeedBackCallback()
        {
            // Each button callback only fires a transition. The panel change happens in the
            // handler registered for that row in InitializeState.
            _fsm.PerformTransition(SettingTransion.SysGotoFeekBack);
        }

        private void HandleQACallback()
        { 
            _fsm.PerformTransition(SettingTransion.SysGotoQAShowing);
        }

        private void HandleNewGuideCallback()
        {
            _fsm.PerformTransition(SettingTransion.SysGotoNewGuide);
        }

        private void HandleQualitySetCallback()
        {
            _fsm.PerformTransition(SettingTransion.SysGotoQualityShowing);
        }

        private void HandleRateOfFlowCallback()
        {
            _fsm.PerformTransition(SettingTransion.SysGotoFlowStatistics);
        }

        private void HandleAboutCallback()
        {
            _fsm.PerformTransition(SettingTransion.SysGotoAbout);
        }

        private void HandleSettingAboutClosing()
        {
            // Fires the same transition as the back button, but does not step the trail back here.
            _fsm.PerformTransition(SettingTransion.BackToSysShowing);
        }

        #endregion //回调函数

        #region 回调函数

        private void HandleSysGotoFeekBack(object userData)
        {
            ShowPanel(SettingPanelImpl.SettingPanelType.FeedBackPanelType);
        }

        /// <summary>
        /// The settings trail has already stepped back: by the back button, or by the panel's
        /// dialog close.
        /// </summary>
        private void HandleBackToSysShowing(object userData)
        {
            GotoSysSettingPanel();
        }

        private void GotoSysSettingPanel()
        {
            // Used on entry and after each return, so both paths show the system panel the same
            // way.
            SettingPanelImpl.Instance.ShowSettingPanel(SettingPanelImpl.SettingPanelType.SysSettingPanelType);
        }

        private void HandleSysGotoAbout(object userData)
        {
            ShowPanel(SettingPanelImpl.SettingPanelType.AboutPanelType);
        }

        private void HandleSysGotoQualitySet(object userData)
        {
            ShowPanel(SettingPanelImpl.SettingPanelType.QualitySetPanelType);
        }

        private void HandleSysGotoFlowStatistics(object userData)
        {
            ShowPanel(SettingPanelImpl.SettingPanelType.RateOfFlowPanelType);
        }

        private void HandleSysGotoQAShowing(object userData)
        {
            ShowPanel(SettingPanelImpl.SettingPanelType.QAPanelType);
        }

        private void HandleSysGotoNewGuide(object userData)
        {

        }

        /// <summary>
        /// Shows a sub-panel and keeps it on the settings trail, so closing it steps back.
        /// </summary>
        private void ShowPanel(SettingPanelImpl.SettingPanelType type)
        {
            // Adds the typed machine's current state to the trail by its enum name, the same
            // naming used on entry, and then shows the requested panel type.
            SettingRoot.Instance.StringFsm.ChangeState(_fsm.GetCurrentState().ToString());
            SettingPanelImpl.Instance.ShowSettingPanel(type);
        }

        #endregion //回调函数
    }
}
