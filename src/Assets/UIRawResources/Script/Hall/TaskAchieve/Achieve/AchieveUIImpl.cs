/*
 * Shared single instance that coordinates the achievement UI: the pavilion view, the
 * achievement-reached dialog, the share dialog and the medal detail view. It tracks the account
 * whose pavilion is shown, which can be set for a friend and cleared. It routes dialog events for
 * close, continue, share to a friend or to the friend feed, and jumping to a level. Initialize and
 * Uninitialize are public, so the owner decides when the views are built and torn down.
 */
namespace Assets.UIRawResources.Script.Hall.TaskAchieve.Achieve
{
    using Scripts.Common;
    using Scripts.Common.FunctionQueue;
    using Scripts.Logical.Player;
    using Protocol;

    public class AchieveUIImpl : Singleton<AchieveUIImpl>
    {
        // 名人堂界面
        private MedalsPavilionFace _pavilionFace;
        // 达成成就弹窗界面
        private ReachAchieveDialog _reachAchieveDialog;
        // 分享成就弹窗界面
        private ShareAchieveDialog _shareAchieveDialog;
        // 成就奖牌详细弹窗界面
        private MedalDetailFace _detailFace;

        /// <summary>
        /// Account whose pavilion data is current. It is set for a friend's account and reset by
        /// HandleCleanPavilionData.
        /// </summary>
        private string _curAccountName;


        public AchieveUIImpl()
        {
        }

        public void Initialize()
        {
        }

        public void Uninitialize()
        {
        }
        /// <summary>
        ///  关闭弹窗，看关卡详情
        /// </summary>
        private void HandleReachAchieveDialogClose()
        {
        }
        /// <summary>
        ///  跳转到对应关卡
        /// </summary>
        private void HandleEnterLevelAchieve(int level)
        {

        }

        /// <summary>
        /// Public entry to open the pavilion for an account; ShowPavilionPanel is the private step
        /// that shows it.
        /// </summary>
        public void HandleOpenPavilionPanel(string account)
        {
        }

        private void ShowPavilionPanel(string account)
        {
        }
        public void HandleSetFriendPavilionData(string strAccount)
        {
        }
        /// <summary>
        ///  重置当前选择的账号
        /// </summary>
        public void HandleCleanPavilionData()
        {
        }

        #region 回调函数


        /// <summary>
        ///  分享成就给好友
        /// </summary>
        /// <param name="medalData"></param>
        private void HandleReachAchieveShare(AchieveMedalData medalData)
        {
        }

        /// <summary>
        ///  关闭成就达成弹窗
        /// </summary>
        private void HandleReachAchieveContinue()
        {

        }

        #endregion

        /// <summary>
        /// Two sharing targets; both receive the medal data that comes through
        /// HandleReachAchieveShare.
        /// </summary>
        private void HandleShareToFriendShip(AchieveMedalData data)
        {

        }

        private void HandleShareToFriend(AchieveMedalData data)
        {

        }
    }
}
