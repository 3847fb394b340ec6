/*
 * Hall state for one player's detail screen, implementing IState. It keeps the account name to
 * show, a back delegate that outside code can set, the detail panel it opens, and the name of the
 * state it came from, which it returns to when closed. Friend detail data comes in through
 * HandleDataUpdate, and a pavilion panel can be opened for an account.
 */
namespace Assets.UIRawResources.Script.Hall.State
{
    using Scripts.Common;
    using Scripts.Logical.Friend;
    using FriendDetailInfo = Scripts.Logical.Friend.FriendDetailInfo;

    public class HallPlayerState : IState
    {
        /// <summary>
        /// Delegate type for OnPlayerPanelBackDelegate; it has no parameters and no result.
        /// </summary>
        public delegate void OnHallPlayerStateBack();

        public const string StateName = "HallPlayerState";

        public OnHallPlayerStateBack OnPlayerPanelBackDelegate;
        public string AccountName;
        /// <summary>
        /// 打开的玩家详细界面
        /// </summary>
        private PlayerInfoPanelImpl _mainPanel;
        /// <summary>
        /// 从其他界面转到本界面，此值标识其本来的界面，关闭该界面时需要返回
        /// </summary>
        private string _toState;
        #region 状态机

        public HallPlayerState()
        {
        }

        public void InitializeState()
        {
        }

        public void UninitializeState()
        {
        }

        public void OnStateEnter(object usrData)
        {
        }

        public void OnStateLeave()
        {

        }

        private void HandleOpenPavilionPanel(string account)
        {
        }

        #region 回调函数

        private void HandleBackBtnClick()
        {
            
        }

        #endregion

        #endregion

        public void OnStateOverride()
        {

        }

        public void OnStateResume()
        {

        }
        
        private void HandleDataUpdate(FriendDetailInfo.FriendDetailData data)
        {
        }
    }
}
