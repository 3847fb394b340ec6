/*
 * Keeps the day's quests in the base class's Quests collection and turns each quest's finish and
 * progress callbacks into this manager's delegate fields. InitializeData builds one Quest per
 * server entry, treats entries with done status as delivered, and raises QuestUpdateDelg once at
 * the end rather than once per quest. Each trigger and update method calls its delegate only when
 * something is subscribed.
 */
using Assets.Scripts.Framework;
using Assets.Scripts.Framework.NetWorkModule;
using Protocol;

namespace Assets.Scripts.Logical.Quest
{
	public class DailyQuestMgr : QuestMgrBase
	{
		public delegate void OnQuestFinish(Quest quest);

		public delegate void OnQuestProgressUpdate(Quest quest);

		public delegate void OnQuestUpdate();

		public DailyQuestMgr.OnQuestFinish QuestFinishDelg;

		public DailyQuestMgr.OnQuestFinish QuestDeliverDelg;

		public DailyQuestMgr.OnQuestProgressUpdate QuestProgressUpdateDelg;

		public DailyQuestMgr.OnQuestUpdate QuestUpdateDelg;

		public void TriggerQuestDeliver(Quest quest)
		{
			if (QuestDeliverDelg != null)
			{
				QuestDeliverDelg(quest);
			}
		}

		private void TriggerQuestFinish(Quest quest)
		{
			if (QuestFinishDelg != null)
			{
				QuestFinishDelg(quest);
			}
		}

		private void TriggerQuestProgressUpdate(Quest quest)
		{
			if (QuestProgressUpdateDelg != null)
			{
				QuestProgressUpdateDelg(quest);
			}
		}

		private void OnOnQuestUpdateEvent()
		{
			if (QuestUpdateDelg != null)
			{
				QuestUpdateDelg();
			}
		}

		public override void Initialize(QuestData questData, QuestNetwork network)
		{
			base.Initialize(questData, network);
		}

		public override void Uninitialize()
		{
		}

		public void InitializeData(CSDT_DAILYQUEST_INFO stDailyQuestInfo)
		{
			for (int i = 0; i < stDailyQuestInfo.bCount; i++)
			{
				CSDT_QUEST_DATA questData = stDailyQuestInfo.astQuestList[i];
				// update is false, so AddOneDailyQuest stays silent here; with 3 entries the
				// update fires once, not 3 times.
				AddOneDailyQuest(questData.dwID, questData.stCondData, questData.bStatus == (byte)MGROUP_QUEST_STATUS.QUSET_STATUS_DONE, false);
			}
			OnOnQuestUpdateEvent();
		}

		public void UninitializeData()
		{
			ClearQuest();
		}

		public void RefreshDataBySyncFromSvr(CSDT_DAILYQUEST_INFO stDailyQuestInfo)
		{
		}

		public void RequestDailyRefresh()
		{
		}

		private void OnNetMsgDailyQuestRefresh(CSMsgResult result, CSSvrPkg msg, CSCltPkg sendMsg)
		{
		}

		private void RemoveQuest(Quest quest)
		{
		}

		private void AddOneDailyQuest(uint questID, CSDT_CONDITION_ITEM condData, bool hasDeliver, bool update = true)
		{
			Quest quest = new Quest();
			// The quest's finish and progress are routed to this manager's triggers before it is
			// initialized.
			quest.QuestFinishDelg = TriggerQuestFinish;
			quest.QuestProgressUpdateDelg = TriggerQuestProgressUpdate;
			quest.Initialize(QuestData.GetQuestInfo(questID), condData, hasDeliver);
			Quests[questID] = quest;
			if (update)
			{
				OnOnQuestUpdateEvent();
			}
		}

		private void OnNetMsgDailyQuestRefreshNotify(CSMsgResult result, CSSvrPkg msg, CSCltPkg sendMsg)
		{
		}
	}
}
