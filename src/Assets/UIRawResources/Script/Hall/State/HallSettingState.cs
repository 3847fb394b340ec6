namespace Assets.UIRawResources.Script.Hall.State
{
    using Scripts.Common;
    using Scripts.Logical.Guide;

    /// <summary>
    /// Settings screen. The panels are driven by a typed finite state machine keyed by
    /// SettingShowState and SettingTransion.
    /// </summary>
    public class HallSettingState : IState
    {
        public enum SettingShowState
        {
            SysSettingShowing,
            FeekBackShowing,
            FlowStatisticsShowing,
            QAShowing,
            NewGuideShowing,
            AboutShowing,
            QualityShowing,
            /// <summary>
            /// This is a count sentinel, not a panel; keep it last so it equals the number of real
            /// states.
            /// </summary>
            SettingShowStateCount,
        }

        /// <summary>
        /// Each transition pairs with a Handle...(object userData) handler below.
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
        /// It is generic over the show-state and transition enums, so a new panel needs an entry in
        /// both.
        /// </summary>
        private FiniteStateMachine<SettingShowState, SettingTransion> _fsm;

        #region 状态机

        public HallSettingState()
        { }

        public void InitializeState()
        { }

        public void UninitializeState()
        {
        }

        public void OnStateEnter(object usrData)
        {
        }

        public void OnStateLeave()
        {
        }

        #endregion

        public void OnStateOverride()
        {

        }

        public void OnStateResume()
        {

        }

        #region 回调函数

        private void HandleBackBtnClick()
        {
        }

        private void HandleForumCallback()
        {

        }

        private void HandleFeedBackCallback()
        {
        }

        private void HandleQACallback()
        { 
        }

        private void HandleNewGuideCallback()
        {

        }

        private void HandleQualitySetCallback()
        {
        }

        private void HandleRateOfFlowCallback()
        {

        }

        private void HandleAboutCallback()
        {

        }

        private void HandleSettingAboutClosing()
        {
        }

        #endregion //回调函数

        #region 回调函数

        private void HandleSysGotoFeekBack(object userData)
        {

        }

        private void HandleBackToSysShowing(object userData)
        {

        }

        private void GotoSysSettingPanel()
        {
        }

        private void HandleSysGotoAbout(object userData)
        {

        }

        private void HandleSysGotoQualitySet(object userData)
        {

        }

        private void HandleSysGotoFlowStatistics(object userData)
        {

        }

        private void HandleSysGotoQAShowing(object userData)
        {

        }

        private void HandleSysGotoNewGuide(object userData)
        {

        }

        #endregion //回调函数
    }
}
