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
		}

		private void TriggerQuestFinish(Quest quest)
		{
		}

		private void TriggerQuestProgressUpdate(Quest quest)
		{
		}

		private void OnOnQuestUpdateEvent()
		{
		}

		public override void Initialize(QuestData questData, QuestNetwork network)
		{
		}

		public override void Uninitialize()
		{
		}

		public void InitializeData(CSDT_DAILYQUEST_INFO stDailyQuestInfo)
		{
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
		}

		private void OnNetMsgDailyQuestRefreshNotify(CSMsgResult result, CSSvrPkg msg, CSCltPkg sendMsg)
		{
		}
	}
}
