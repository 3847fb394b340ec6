/*
 * Drives the quest, achievement, active value, award, activity and condition modules with login
 * data and server replies, then checks their state, requests and shown messages. Requests are read
 * from GameServer's record, and Reply answers the last one by pushing a package with the next
 * message id and the same sequence number, then running two frames. A request id is listed in
 * Unanswered while a test answers it with Reply, and removed or cleared afterwards. Field reads
 * private state up the type hierarchy. Handlers added to module delegates are removed or set to
 * null once the login or reply has been handled.
 */
using System.Collections.Generic;
using System.Reflection;
using Assets.Scripts.Common;
using Assets.Scripts.Framework.NetWorkModule;
using Assets.Scripts.Logical.Achieve;
using Assets.Scripts.Logical.ActiveValue;
using Assets.Scripts.Logical.Activity;
using Assets.Scripts.Logical.Award;
using Assets.Scripts.Logical.Condition;
using Assets.Scripts.Logical.Condition.Conditions;
using Assets.Scripts.Logical.Online;
using Assets.Scripts.Logical.Quest;
using Assets.Scripts.UI;
using Assets.Scripts.Framework.Event;
using Assets.Scripts.GameSystem;
using Protocol;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// Quests, achievements, active value, awards, activities and conditions, with the tables under
    /// src/Assets/Resources and the game-server stand-in.
    /// </summary>
    public class QuestTests
    {
        /// <summary>
        /// Walks from the runtime type up through its base types because GetField does not return
        /// private fields declared on a base class. Throws MissingFieldException when no type in
        /// the chain declares the name, and InvalidCastException when T does not match.
        /// </summary>
        static T Field<T>(object owner, string name)
        {
            for (System.Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                    return (T)field.GetValue(owner);
            }
            throw new System.MissingFieldException(name);
        }

        static List<CSCltPkg> Requests(MGROUP_CS_MSGID msgID)
        {
            // All recorded requests with this message id, oldest first, so the last entry is the
            // newest send.
            return GameServer.Instance.Requests.FindAll(r => r.stHead.wMsgID == (ushort)msgID);
        }

        /// <summary>
        /// Answers the last request of reqID with reply, as the server would.
        /// </summary>
        internal static void Reply(MGROUP_CS_MSGID reqID, CSSvrPkg reply)
        {
            List<CSCltPkg> requests = Requests(reqID);
            // Takes the response id as the request id plus one, so this only works for replies
            // numbered right after their request. It answers the newest matching request and
            // throws if none was recorded.
            reply.stHead.wMsgID = (ushort)(reqID + 1);
            reply.stHead.wCltSeq = requests[requests.Count - 1].stHead.wCltSeq;
            GameServer.Instance.Push(reply);
            // Two frames let the pushed reply be received and handled before the caller asserts.
            GameHost.Frames(2);
        }

        internal static CSDT_AWARD_INFO Money(uint num)
        {
            CSDT_AWARD_INFO award = new CSDT_AWARD_INFO();
            award.bType = (byte)MGROUP_CS_AWARD_TYPE.CS_AWARD_MONEY;
            award.stAwardItem.stAwardMoney.dwMoneyNum = num;
            return award;
        }

        static AlertMessage LastMessage()
        {
            // Copies the queue to an array to reach its newest entry. It throws when no message
            // has been queued.
            AlertMessage[] messages = MessageManager.Instance.Messages.ToArray();
            return messages[messages.Length - 1];
        }

        [Fact]
        public void AchievementsComeFromLoginAndAClaimIsRetriedOnMinusOneThenFinished()
        {
            GameHost.Connect();
            ACHIEVEMENTINFO info = new ACHIEVEMENTINFO();
            info.bCnt = 1;
            info.astAchievementInfo[0].bID = 1;
            // The condition type from the server decides the condition class: summed login days
            // gives SumLoginDaysCondition. The name is read from the table.
            info.astAchievementInfo[0].stCondData.bCondType = (byte)MGROUP_CS_CONDITION_TYPE.CS_COND_SUMLOGIN_DAYS;
            AchieveModule.Instance.RefreshDataBySyncFromSvr(info);
            AchieveEntity entity = AchieveModule.Instance.AchieveEntitys[1];
            Assert.Equal("累计登录", entity.ConfigData.Name);
            Assert.IsType<SumLoginDaysCondition>(entity.Condition);

            GameServer.Instance.Unanswered.Add((ushort)MGROUP_CS_MSGID.CSMSG_ACHIEVEMENT_FINISH_REQ);
            AchieveModule.Instance.WantFinishAchieve(1);
            List<CSCltPkg> claims = Requests(MGROUP_CS_MSGID.CSMSG_ACHIEVEMENT_FINISH_REQ);
            Assert.Equal(1, claims[claims.Count - 1].stPkgData.stAchievementFinish.bAchieveID);
            int claimCount = claims.Count;

            CSSvrPkg retry = new CSSvrPkg();
            retry.stPkgData.stAchievementFinishRsp.bAchieveID = 1;
            // A return code of -1 is written as the all-ones ushort. The module answers it by
            // sending the claim again, so one more request is expected.
            retry.stPkgData.stAchievementFinishRsp.wRetCode = unchecked((ushort)-1);
            Reply(MGROUP_CS_MSGID.CSMSG_ACHIEVEMENT_FINISH_REQ, retry);
            Assert.Equal(claimCount + 1, Requests(MGROUP_CS_MSGID.CSMSG_ACHIEVEMENT_FINISH_REQ).Count);

            // The retry's reply is handled once.
            int messages = MessageManager.Instance.Messages.Count;
            CSSvrPkg finish = new CSSvrPkg();
            finish.stPkgData.stAchievementFinishRsp.bAchieveID = 1;
            finish.stPkgData.stAchievementFinishRsp.bCurAchieveLevel = 2;
            finish.stPkgData.stAchievementFinishRsp.stAward = Money(100);
            // The answer to the retried claim raises the level to 2 and adds exactly one message,
            // whose first award carries the achievement's name and the 100 money.
            Reply(MGROUP_CS_MSGID.CSMSG_ACHIEVEMENT_FINISH_REQ, finish);
            GameServer.Instance.Unanswered.Clear();
            Assert.Equal(messages + 1, MessageManager.Instance.Messages.Count);
            Assert.Equal(2, entity.Level);
            AwardProcessor.AwardData shown = LastMessage().MessageList[0];
            Assert.Equal("累计登录", shown.Name);
            Assert.Equal(100, shown.Num);
        }

        [Fact]
        public void ActiveValueCapsAtTheLimitReportsEachActionTenTimesAndTheBoxReplyReachesTheLottery()
        {
            GameHost.Connect();
            CSDT_NORMAL_RSP_INFO account = new CSDT_NORMAL_RSP_INFO();
            account.stActiveValue.wActiveValue = 100;
            ActiveValueModule.Instance.InitActivityDataBySvr(account);
            // 100 plus 50 would be 150, but the stored value is 120, the limit in the test name.
            ActiveValueModule.Instance.ChangeAvtiveValue((byte)MGROUP_CS_ACTION_TYPE.CS_ACTION_SEND_HEART, 50);
            Assert.Equal(120, Field<int>(ActiveValueModule.Instance, "_activeValueNum"));

            // A friend share of another test may have been counted already.
            Field<Dictionary<MGROUP_CS_ACTION_TYPE, int>>(ActiveValueModule.Instance, "_activeValueLogCache").Clear();
            int reports = Requests(MGROUP_CS_MSGID.CSMSG_ACTIVEVALUE_ADD_REQ).Count;
            for (int i = 0; i < 12; i++)
                EventDispatcher.GetInstance().Broadcast<bool, bool>(EventID.FRIEND_SHARE_FINISH, true, true);
            // Of the 12 shares, only 10 reach the server as active value reports within 30 frames.
            GameHost.Frames(30);
            Assert.Equal(reports + 10, Requests(MGROUP_CS_MSGID.CSMSG_ACTIVEVALUE_ADD_REQ).Count);

            AwardProcessor.AwardData got = default(AwardProcessor.AwardData);
            ActiveValueModule.Instance.OnLottery += delegate(AwardProcessor.AwardData getted, List<AwardProcessor.AwardData> other) { got = getted; };
            GameServer.Instance.Unanswered.Add((ushort)MGROUP_CS_MSGID.CSMSG_ACTIVEVALUE_AWARD_REQ);
            ActiveValueModule.Instance.WantLottoryBox(2);
            List<CSCltPkg> boxes = Requests(MGROUP_CS_MSGID.CSMSG_ACTIVEVALUE_AWARD_REQ);
            Assert.Equal(2, boxes[boxes.Count - 1].stPkgData.stActiveValueBoxAwardReq.bIndex);
            // The box request is sent with SerialFlag 1, and the reply sets the same flag.
            Assert.Equal(1, boxes[boxes.Count - 1].stHead.SerialFlag);
            CSSvrPkg reply = new CSSvrPkg();
            reply.stHead.SerialFlag = 1;
            reply.stPkgData.stActiveValueBoxAwardRsp.stAward = Money(500);
            Reply(MGROUP_CS_MSGID.CSMSG_ACTIVEVALUE_AWARD_REQ, reply);
            GameServer.Instance.Unanswered.Clear();
            Assert.Equal(MGROUP_CS_AWARD_TYPE.CS_AWARD_MONEY, got.AwardType);
            Assert.Equal(500, got.Num);

            // A box reply with a server error shows no award.
            got = default(AwardProcessor.AwardData);
            // Errno makes the box response carry a server busy error. No lottery award is
            // delivered, so got keeps its default of 0.
            GameServer.Instance.Errno[(ushort)MGROUP_CS_MSGID.SCMSG_ACTIVEVALUE_AWARD_RSP] = (uint)MGROUP_CS_RESULTID.CS_ERR_SVR_BUSY;
            ActiveValueModule.Instance.WantLottoryBox(2);
            GameHost.Frames(2);
            GameServer.Instance.Errno.Clear();
            Assert.Equal(0, got.Num);
        }

        [Fact]
        public void AwardListsAreShownAndLuckyAwardsAreRequestedRetriedOrSentToTheBox()
        {
            GameHost.Connect();
            CSDT_AWARD_LIST list = new CSDT_AWARD_LIST();
            list.bCount = 2;
            list.astAward[0].bType = (byte)MGROUP_CS_AWARD_TYPE.CS_AWARD_PROP;
            list.astAward[0].stAwardItem.stAwardProp.dwPropID = 3005;
            list.astAward[0].stAwardItem.stAwardProp.wNum = 2;
            list.astAward[1] = Money(300);
            AwardProcessor.Instance.ProcessAward(list);
            List<AwardProcessor.AwardData> shown = LastMessage().MessageList;
            Assert.Equal(2, shown.Count);
            Assert.Equal(2, shown[0].Num);
            // The prop award is shown with its count of 2 and a sub type of 5, and the money award
            // with 300.
            Assert.Equal(5u, ((GlobalDelegate.AwardItemIdentifier)shown[0].Obj).SubType);
            Assert.Equal(300, shown[1].Num);

            GameServer.Instance.Unanswered.Add((ushort)MGROUP_CS_MSGID.CSMSG_LUCKY_AWARD_REQ);
            int requests = Requests(MGROUP_CS_MSGID.CSMSG_LUCKY_AWARD_REQ).Count;
            LuckyAwardProcessor.Instance.RequestGetLuckyAward(RESINFO.LuckyAwardType.MaterialuckyAward, 1);
            // Runs enough frames for the message timeout to pass plus four. The unanswered lucky
            // award request is sent a second time, so two new requests are recorded.
            GameHost.Frames((int)(Network.KMsgTimeOut / Time.Step) + 4);
            Assert.Equal(requests + 2, Requests(MGROUP_CS_MSGID.CSMSG_LUCKY_AWARD_REQ).Count);
            int messages = MessageManager.Instance.Messages.Count;
            CSSvrPkg reply = new CSSvrPkg();
            reply.stPkgData.stLuckyAwardRsp.stAwardList.bCount = 1;
            reply.stPkgData.stLuckyAwardRsp.stAwardList.astAward[0] = Money(70);
            Reply(MGROUP_CS_MSGID.CSMSG_LUCKY_AWARD_REQ, reply);
            GameServer.Instance.Unanswered.Clear();
            Assert.Equal(messages + 1, MessageManager.Instance.Messages.Count);
            Assert.Equal(70, LastMessage().MessageList[0].Num);

            // Lucky award type 1 sends an active value box request with index 2 instead of a lucky
            // award request.
            LuckyAwardProcessor.Instance.RequestGetLuckyAward((RESINFO.LuckyAwardType)1, 1);
            List<CSCltPkg> boxes = Requests(MGROUP_CS_MSGID.CSMSG_ACTIVEVALUE_AWARD_REQ);
            Assert.Equal(2, boxes[boxes.Count - 1].stPkgData.stActiveValueBoxAwardReq.bIndex);
            GameHost.Frames(2);
        }

        [Fact]
        public void LoginQuestDataReachesTheMainAndDailyQuestManagersWithTheirConditions()
        {
            GameHost.Boot();
            CSDT_QUEST_INFO info = new CSDT_QUEST_INFO();
            info.stMainQuest.dwID = 1;
            info.stMainQuest.stCondData.bCondType = (byte)MGROUP_CS_CONDITION_TYPE.CS_COND_PASS_THROUGHLEVEL;
            info.stDailyQuest.bCount = 2;
            info.stDailyQuest.astQuestList[0].dwID = 101;
            info.stDailyQuest.astQuestList[0].stCondData.bCondType = (byte)MGROUP_CS_CONDITION_TYPE.CS_COND_SUMPLAYTIMES;
            info.stDailyQuest.astQuestList[1].dwID = 102;
            info.stDailyQuest.astQuestList[1].bStatus = (byte)MGROUP_QUEST_STATUS.QUSET_STATUS_DONE;
            info.stDailyQuest.astQuestList[1].stCondData.bCondType = (byte)MGROUP_CS_CONDITION_TYPE.CS_COND_CONTINUOUS_LOGIN;
            info.stDailyQuest.astQuestList[1].stCondData.stCond.stContinusLoginDays.dwCount = 4;
            List<uint> finished = new List<uint>();
            // Both managers report finished quests into one list while the server data is applied,
            // then the delegates are cleared.
            QuestModule.Instance.DailyQuestMgr.QuestFinishDelg = quest => finished.Add(quest.ID);
            QuestModule.Instance.MainQuestMgr.QuestFinishDelg = quest => finished.Add(quest.ID);
            QuestModule.Instance.RefreshDataBySyncFromSvr(info);
            QuestModule.Instance.DailyQuestMgr.QuestFinishDelg = null;
            QuestModule.Instance.MainQuestMgr.QuestFinishDelg = null;

            MainQuestEntity main = Field<MainQuestEntity>(QuestModule.Instance.MainQuestMgr, "_curMainQuest");
            Assert.Equal("初次冒险", main.Name);
            // The main quest's condition comes from its server condition type, passed levels here,
            // giving ThroughLevelCondition.
            Assert.IsType<ThroughLevelCondition>(Field<Condition>(main, "_conditions"));

            Dictionary<uint, Quest> quests = Field<Dictionary<uint, Quest>>(QuestModule.Instance.DailyQuestMgr, "Quests");
            Assert.Equal(2, quests.Count);
            Assert.Equal("跑三局", quests[101].Name);
            Assert.False(quests[101].HasDeliver);
            Assert.IsType<FinishGameCondition>(Field<Condition>(quests[101], "_conditions"));
            // Quest 102 arrives with a done status and is marked delivered, while 101 is not.
            Assert.True(quests[102].HasDeliver);
            // Four days of continuous login count as three, the most, and finish the quest once; 101,
            // at none of its three games, and the main quest, with no total, stay unfinished.
            Condition continuous = Field<Condition>(quests[102], "_conditions");
            Assert.IsType<ContinueLoginCondition>(continuous);
            Assert.Equal(3u, continuous.CurrentProgress);
            Assert.Equal(new uint[] { 102 }, finished);
        }

        /// <summary>
        /// Login setup shared by two tests: one daily quest, 101, with three games already counted.
        /// </summary>
        static void DailyQuest101(CSDT_NORMAL_RSP_INFO account)
        {
            account.stQuestInfo.stDailyQuest.bCount = 1;
            CSDT_QUEST_DATA quest = account.stQuestInfo.stDailyQuest.astQuestList[0];
            quest.dwID = 101;
            quest.stCondData.bCondType = (byte)MGROUP_CS_CONDITION_TYPE.CS_COND_SUMPLAYTIMES;
            quest.stCondData.stCond.stSumPlayTimes.dwCount = 3;
        }

        [Fact]
        public void LoginItemCountsFinishAMetAchievementLevelAndDailyQuest()
        {
            // The tables give achievement 1's level 1 and daily quest 101 a total of 3 each.
            AchieveEntity achieved = null;
            uint finished = 0;
            AchieveModule.DelegateAchieveFinish onAchieve = (entity, level) => achieved = entity;
            GameHost.Boot();
            AchieveModule.Instance.OnAchieveFinishEvent += onAchieve;
            // Both handlers are set before login so that finishing on the login data is seen. They
            // are removed after it.
            QuestModule.Instance.DailyQuestMgr.QuestFinishDelg = quest => finished = quest.ID;
            GameHost.Login(account =>
            {
                account.stAchievementInfo.bCnt = 1;
                ACHIEVEMENTDATA achieve = account.stAchievementInfo.astAchievementInfo[0];
                achieve.bID = 1;
                achieve.bLevel = 1;
                achieve.stCondData.bCondType = (byte)MGROUP_CS_CONDITION_TYPE.CS_COND_SUMLOGIN_DAYS;
                achieve.stCondData.stCond.stSumLoginDays.dwCount = 3;
                DailyQuest101(account);
            });
            AchieveModule.Instance.OnAchieveFinishEvent -= onAchieve;
            QuestModule.Instance.DailyQuestMgr.QuestFinishDelg = null;
            // Three summed login days meet achievement 1's level 1, and three games meet quest
            // 101's total.
            Assert.Equal(1, achieved.ID);
            Assert.Equal(101u, finished);
        }

        [Fact]
        public void ADailyQuestsDeliverReplyShowsItsAwardAndMarksItDeliveredUnlessItCarriesAReturnCode()
        {
            GameHost.Login(DailyQuest101);
            Quest quest = Field<Dictionary<uint, Quest>>(QuestModule.Instance.DailyQuestMgr, "Quests")[101];
            Quest delivered = null;
            DailyQuestMgr.OnQuestFinish onDeliver = q => delivered = q;
            QuestModule.Instance.DailyQuestMgr.QuestDeliverDelg += onDeliver;
            GameServer.Instance.Unanswered.Add((ushort)MGROUP_CS_MSGID.CSMSG_DAILYQUEST_DELIVER_REQ);
            CSSvrPkg reply = new CSSvrPkg();
            reply.stPkgData.stDailyQuestDeliverRsp.dwQuestID = 101;
            // A reply with return code 1 leaves the quest undelivered even though it carries an
            // award.
            reply.stPkgData.stDailyQuestDeliverRsp.wRetCode = 1;
            reply.stPkgData.stDailyQuestDeliverRsp.stAwardInfo.bCount = 1;
            reply.stPkgData.stDailyQuestDeliverRsp.stAwardInfo.astAward[0] = Money(100);
            QuestModule.Instance.QuestDeliverReq(101);
            Assert.Equal(101u, GameHost.LastRequest(MGROUP_CS_MSGID.CSMSG_DAILYQUEST_DELIVER_REQ).stPkgData.stDailyQuestDeliverReq.dwQuestID);
            Reply(MGROUP_CS_MSGID.CSMSG_DAILYQUEST_DELIVER_REQ, reply);
            Assert.False(quest.HasDeliver);

            int messages = MessageManager.Instance.Messages.Count;
            // The same reply object is sent again with code 0. This time it marks the quest
            // delivered, passes that same quest to the deliver handler and shows one message with
            // the 100 money.
            reply.stPkgData.stDailyQuestDeliverRsp.wRetCode = 0;
            QuestModule.Instance.QuestDeliverReq(101);
            Reply(MGROUP_CS_MSGID.CSMSG_DAILYQUEST_DELIVER_REQ, reply);
            GameServer.Instance.Unanswered.Remove((ushort)MGROUP_CS_MSGID.CSMSG_DAILYQUEST_DELIVER_REQ);
            QuestModule.Instance.DailyQuestMgr.QuestDeliverDelg -= onDeliver;
            Assert.True(quest.HasDeliver);
            Assert.Same(quest, delivered);
            Assert.Equal(messages + 1, MessageManager.Instance.Messages.Count);
            Assert.Equal(100, LastMessage().MessageList[0].Num);
        }

        [Fact]
        public void ConditionActivitySetsItsAwardFlagWhenFiveQuestsAreDoneAndTakesTheAwardReply()
        {
            // The login brings activity 1001, each of its five quests' items at three days of login.
            CSDT_ACTIVITY activity = new CSDT_ACTIVITY();
            activity.dwID = 1001;
            activity.bType = (byte)MGROUP_CS_ACTIVITY_TYPE.CS_COND_MATCH_ACTIVITY;
            // Five conditions, each at three continuous login days.
            activity.bCondCount = 5;
            activity.astCondStatus = new CSDT_CONDITION_ITEM[5];
            for (int i = 0; i < 5; i++)
            {
                activity.astCondStatus[i] = new CSDT_CONDITION_ITEM();
                activity.astCondStatus[i].bCondType = (byte)MGROUP_CS_CONDITION_TYPE.CS_COND_CONTINUOUS_LOGIN;
                activity.astCondStatus[i].stCond.stContinusLoginDays.dwCount = 3;
            }
            GameHost.Login(account =>
            {
                account.stActivityList.bNum = 1;
                account.stActivityList.astActivity = new[] { activity };
            });

            ConditionActivity conditionActivity = (ConditionActivity)ActivityModule.Instance.GetActivity(1001);
            List<ActivityCondition> quests = Field<List<ActivityCondition>>(conditionActivity, "_quests");
            Assert.Equal(5, quests.Count);
            // With five quests done the award flag is set.
            Assert.True(conditionActivity.CanGetAwardFlag);

            uint updated = 0;
            conditionActivity.FinishNumUpdateDelegate = delegate(uint id) { updated = id; };
            // The delegate records which activity had its finish count updated after the reply,
            // and the UI is marked open.
            conditionActivity.UIOpen = true;
            GlobalUI.QuestAwardItem asked = new GlobalUI.QuestAwardItem();
            asked.PresentItem = new AwardProcessor.AwardData[1];
            // Sets the award item's data for the daily quest type before the reply is processed.
            Singleton<CSPackageUIDataContainer2<MGROUP_CS_QUEST_TYPE>>.Instance.SetDynData(MGROUP_CS_QUEST_TYPE.MGROUP_QUEST_DANDAN, asked);
            CSCltPkg request = new CSCltPkg();
            request.stPkgData.stGetQuestActivityAwardReq.dwActivityID = 1001;
            request.stPkgData.stGetQuestActivityAwardReq.bQuestID = 2;
            SCPKG_GET_QUEST_ACTIVITY_AWARD_RSP reply = new SCPKG_GET_QUEST_ACTIVITY_AWARD_RSP();
            reply.stAward = Money(50);
            // The reply and request are handed straight to the activity, without the server. The
            // 50 money is shown, and the update delegate gets activity 1001.
            conditionActivity.ProcessCurActivityAwardRsp(reply, request);
            Assert.Equal(50, LastMessage().MessageList[0].Num);
            Assert.Equal(1001u, updated);
        }
    }
}
