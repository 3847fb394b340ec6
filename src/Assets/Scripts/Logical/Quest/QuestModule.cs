/*
 * Singleton entry point for quests. It owns the quest tables, one network helper, and the daily
 * and main quest managers. Initialize loads the tables first, then gives the same data and network
 * objects to both managers. Server quest info is split between the two managers. A sync from the
 * server runs each manager's UninitializeData before the new snapshot is applied.
 */
using Assets.Scripts.Common;
using Protocol;
using RESINFO;

namespace Assets.Scripts.Logical.Quest
{
    public class QuestModule : Singleton<QuestModule>
    {
        private readonly QuestData _questData;
        public readonly DailyQuestMgr DailyQuestMgr;
        public readonly MainQuestMgr MainQuestMgr;
        private QuestNetwork _network;

        public QuestModule()
        {
            _questData = new QuestData();
            DailyQuestMgr = new DailyQuestMgr();
            MainQuestMgr = new MainQuestMgr();
            _network = new QuestNetwork();
        }

        public void Initialize()
        {
            // The tables load before either manager receives them, so the managers get filled
            // lookups.
            _questData.Initialize();
            MainQuestMgr.Initialize(_questData, _network);
            DailyQuestMgr.Initialize(_questData, _network);
        }

        /// <summary>
        /// Teardown runs in the exact reverse of Initialize, so the managers let go before the
        /// tables they were given.
        /// </summary>
        public void Uninitialize()
        {
            DailyQuestMgr.Uninitialize();
            MainQuestMgr.Uninitialize();
            _questData.Uninitialize();
        }

        public void InitializeData(CSDT_QUEST_INFO stQuestInfo)
        {
            MainQuestMgr.InitializeData(stQuestInfo.stMainQuest);
            DailyQuestMgr.InitializeData(stQuestInfo.stDailyQuest);
        }

        public void RefreshDataBySyncFromSvr(CSDT_QUEST_INFO stQuestInfo)
        {
            // Both UninitializeData calls must stay ahead of InitializeData, so the snapshot is
            // applied after the old data is released.
            DailyQuestMgr.UninitializeData();
            MainQuestMgr.UninitializeData();
            InitializeData(stQuestInfo);
        }

        public void QuestDeliverReq(uint questID)
        {
            _network.QuestDeliverReq(questID);
        }
    }
}
