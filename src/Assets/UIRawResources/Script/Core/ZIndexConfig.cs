/*
 * A shared table of per-panel depth numbers for the game's UI, one public int per panel, on a
 * class derived from Singleton<ZIndexConfig>. The fields are plain mutable ints rather than
 * constants, so any code holding the instance can change a value at runtime.
 */
using UnityEngine;
using Assets.Scripts.Common;

namespace Assets.UIRawResources.Script.Core
{
	public class ZIndexConfig : Singleton<ZIndexConfig> 
	{
		public int DetailInfoDialogZIndex = 3;                    //角色，宠物通用信息弹出框

		/// <summary>
		/// 0 is the lowest value in this class.
		/// </summary>
		public int MedalDetailPanelZIndex = 0;                    //成就详细界面

		public int UISysGeneralDialogZIndex = 3;                  //UI系统界面通用弹出框

		public int UiSystemGuidePanelZIndex = 6;                  //UI新手引导界面

		public int ScrollTextNoticeZIndex = 10;                   //成就达成提示(缩小放大)

        /// <summary>
        /// At 17 this sits above ScrollTextNoticeZIndex and ShareAchieveDialogZIndex, which are
        /// both 10.
        /// </summary>
        public int ReachAchieveDialogZIndex=17;                   //成就达成界面

        public int ShareAchieveDialogZIndex=10;                   //分享成就达成界面

		/// <summary>
		/// GetSingleAwardDialogZIndex and ReceiveAwardDialogZIndex share 15, so their values alone
		/// do not order them; ReceiveSingleAwardDialogZIndex is higher at 20.
		/// </summary>
		public int GetSingleAwardDialogZIndex = 15;               //单个奖励提示弹出框（成就，副本，主线，任务）

        public int ReceiveSingleAwardDialogZIndex = 20;            //单个奖励领取的全屏框（成就，副本，主线，任务）

		public int ReceiveAwardDialogZIndex = 15;                 //成就，副本，主线，任务等界面领取，提示框

		public int ShareSendDialogZIndex = 5;                     //通用分享界面

        public int AnnounceDetailPanelZIndex = 3;                 //公告界面
             
        public int WeekRankDialogZIndex = 3;                      //一周排行界面

        public int DailyLoginActivityZIndex = 20;                 //登陆活动界面

        public int LevelUpDialogZIndex = 3;                       //升级通用界面

        public int ScreenShotsDialogZIndex = 20;                  //截屏分享界面

        public int GameGeneralPromptZIndex = 40;                  //UI通用提示界面
            
        public int GameGeneralDialogZIndex = 35;                  //UI通用弹出框界面

        /// <summary>
        /// 45 is the largest value in this class; the general prompt (40), general dialog (35) and
        /// general loading (30) come next, and ReviveDialogZIndex ties loading at 30.
        /// </summary>
        public int ExceptionGeneralDialogZIndex = 45;             //UI通用异常框界面

        public int GeneralLoadingZIndex=30;                       //一般Loading界面
        
        //The speical ui for building order is begining
		public int MaterialBagPanelZIndex = 3;                    //材料背包原来3

		/// <summary>
		/// Inside the building-order block every field is 3 except PreciousOutputsPanelZIndex,
		/// which is 15.
		/// </summary>
		public int MaterialCompPanelZIndex = 3;                   //材料翻页

		public int MaterialSelectedPanelZIndex = 3;               //材料翻页

		public int PreciousBagPanelZIndex = 3;                    //宝物背包

		public int PetLevelUpPanelZIndex = 3;                     //宠物升级选择

		public int PreciousEnhancePanelZIndex = 3;                //宝物

		public int GetRolePanelZIndex = 3;                        //获取到宝物框原来3

		public int GetRoleShareDlgZIndex = 3;                     //获取到宝物弹出框

		public int PetGetDialogFaceZIndex = 3;                    //宠物获取

		public int PreciousOutputsPanelZIndex = 15;
		//The speical ui for building order is ending

		public int MallUIZIndex = 20;                             //商城界面

		public int FriendHelpShareZIndex = 20;                    //徵求 好友帮助界面

		public int MainQuestBookUIZIndex = 10;                    //钻石邀请界面

		public int PasuePanelZIndex = 10;                         //暂停界面

        public int ReviveDialogZIndex = 30;                      //复活界面

		public int CountDownNumZIndex = 20;                       //复活倒计时界面

		public int NewbieGuidePanelZIndex = 20;                    //引导界面

		//成就详细界面
		public int MedalDetailFaceZIndex = 3;

		public int PunchPanelZIndex = 5;

		//UI换肤（飞行道具界面）
		public int PropUseGridZIndex = 15;

		//UI抢关
		public int ThroughGamePanelZIndex = 20;


		//UI全服排行
		public int AccountDetailPaneZIndex = 5;

	}

}
