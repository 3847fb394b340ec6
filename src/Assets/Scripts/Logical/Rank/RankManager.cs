/*
 * Singleton front for the friend ranking. It holds a RankModel, a RankConfig, the player's own
 * rank and friend data, a list of server friend info entries, and the refresh timing. It exposes
 * two public delegate fields: one signals that rank data changed, the other signals relay updates
 * for one account. Its public methods fall into three groups: updates to the player's own entry,
 * per-friend updates keyed by account, and server requests with their private reply handlers.
 */
using System.Collections.Generic;
using Assets.Scripts.Common;
using Assets.Scripts.Framework.NetWorkModule;
using Assets.Scripts.Logical.Friend;
using Protocol;

namespace Assets.Scripts.Logical.Rank
{
    public class RankManager : Singleton<RankManager>
    {
        public delegate void OnRankDataUpdate();
        /// <summary>
        /// This is a public field rather than an event, so any caller can overwrite or clear all
        /// listeners. Invokers must check it for null.
        /// </summary>
        public OnRankDataUpdate OnRankDataUpdateDelegate;

        public delegate void OnFriendRelayDataUpdateDelegate(string account, bool reset);
        /// <summary>
        /// Listeners receive the affected account string plus a reset flag; like the field above,
        /// it can be null.
        /// </summary>
        public OnFriendRelayDataUpdateDelegate OnFriendRelayDataUpdate;

        public uint IgnoreFriendCount;

        public byte FriendRelayUseablePlayerLevel;

        /// <summary>
        /// Created with the manager, so the config object exists before Initialize is called.
        /// </summary>
        public RankConfig Configer = new RankConfig();

        /// <summary>
        /// Also created with the manager, so rank lookups have a model from construction on.
        /// </summary>
        private RankModel _rankModel = new RankModel();

        /// <summary>
        /// The value is in seconds: 5 * 60 gives 300, which is five minutes between rank list
        /// refreshes.
        /// </summary>
        private uint _rankListUpdateTime = 5 * 60; // 排行榜刷新的间隔时间,为5分钟

        /// <summary>
        /// This is an int while the interval above is a uint, so arithmetic combining the two needs
        /// an explicit cast.
        /// </summary>
        private int _rankListNextRefreshTime;

        private RankData _mySelfRankData;

        private FriendData _mySelfFriendData;

        private int _mySelfLevelStartScore;

        private List<CSDT_FRIENDINFO_DATA> _rankDataBackupList;

        private bool _isReFreshRankManager;

        #region P

        public uint RankUpdateInterval { get; set; }

        #endregion

        public void Initialize()
        {
        }

        public void ClearData()
        {
        }

        public void ResetRankListRequestTime(bool login)
        {
        }

        /// <summary>
        /// The new keyword hides the base UnInitialize from Singleton. A call made through a
        /// Singleton&lt;RankManager&gt; reference therefore runs the base method, not this one.
        /// </summary>
        public new void UnInitialize()
        {
        }

        public void ResetContent()
        {
        }

        public void AddMySelfRankData(string openId, string nickName, uint curWeekScore, uint lastWeekScore, byte roleId, byte playerLevel, byte petId, bool acceptHeart, string iconUrl)
        {
        }

        public void UpdateMySelfRankData(uint curWeekScore, uint lastWeekScore)
        {
        }

        public void UpdateMyselfRankData()
        {
        }

        /// <summary>
        /// 历史最高分
        /// </summary>
        public void UpdateMyselfHighScore(uint highScore, uint lastWeekScore)
        {
        }

        /// <summary>
        /// 获取好友打榜数据
        /// </summary>
        public void GetRankData(string account, out RankData rankData)
        {
            // rankData is null when this returns, so callers must check it before use.
            rankData = null;
        }

        public void UpdateCurPlayerScore(uint score)
        {
        }

        public void UpdateCurPlayerLevel(byte level)
        {
        }

        public void RemoveFriend(string account, bool updateUi, bool sortList)
        {
        }

        public void UpdateSendHeartTime(string account, long timeBegin)
        {
        }

        /// <summary>
        /// 刷新打榜数据
        /// </summary>
        private void UpdateRankList(bool resetPage)
        {
        }

        /// <summary>
        /// 向服务器请求获取打榜的数据列表
        /// </summary>
        public void RequestGetRankList()
        {
        }

        /// <summary>
        /// 向服务器请求发送赠送体力的信息
        /// </summary>
        public void RequestSendHeart(string account, RankType rankType)
        {
        }

        /// <summary>
        /// 上报是否接受赠送体力小心
        /// </summary>
        public void RequestSetHeartRevState(bool doReciveHeart)
        {
        }

        #region 响应服务器消息事件

        /// <summary>
        /// 接收网络消息
        /// </summary>
        private void OnNetMsgGetRankList(CSMsgResult result, CSSvrPkg msg, CSCltPkg sendMsg)
        {
        }

        private void OnProcessRankWeekRefreshNotify(CSMsgResult result, CSSvrPkg msg, CSCltPkg sendMsg)
        {
        }
        private void OnProcessRankListUpdateNotify(CSMsgResult result, CSSvrPkg msg, CSCltPkg sendMsg)
        {
        }

        private void OnNetMsgGetHeart(CSMsgResult result, CSSvrPkg msg, CSCltPkg sendMsg)
        {
        }

        private void OnNetMsgSetRevHeartState(CSMsgResult result, CSSvrPkg msg, CSCltPkg sendMsg)
        {
        }

        private void UpdateRevHeartState(string account, bool revHeart)
        {
        }

        #endregion
        public void UpdateFriendExceedList()
        {
        }

        /// <summary>
        /// 更新朋友圈积分加成数据
        /// </summary>
        public void UpdateFriendRelayData(string account, int inviteCntToday, int relayCount)
        {
        }

        public void UpdateFriendRankData(string account, uint maxThroughSeq)
        {
        }
    }
}
