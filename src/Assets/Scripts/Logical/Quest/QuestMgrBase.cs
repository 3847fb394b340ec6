/*
 * Base class for quest managers. It owns a dictionary of live Quest objects keyed by ID, and it
 * keeps the shared QuestData and QuestNetwork that Initialize hands in; subclasses may override
 * Initialize. GetQuest returns null when no quest has the ID. ClearQuest uninitializes every held
 * quest and then empties the dictionary.
 */
using System.Collections.Generic;
using Protocol;
using RESINFO;

namespace Assets.Scripts.Logical.Quest
{
    public class QuestMgrBase
    {
        protected readonly Dictionary<uint, Quest> Quests;
        protected QuestData QuestData;
        protected QuestNetwork Network;

        public QuestMgrBase()
        {
            Quests = new Dictionary<uint, Quest>();
        }

        public virtual void Initialize(QuestData questData, QuestNetwork network)
        {
            QuestData = questData;
            Network = network;
        }

        public virtual void Uninitialize()
        {
            
        }

        public void RemoveQuest(uint questID)
        {
        }

        /// <summary>
        /// The quest of the ID, or null when there is none.
        /// </summary>
        public Quest GetQuest(uint questID)
        {
            Quest quest;
            Quests.TryGetValue(questID, out quest);
            return quest;
        }

        protected void ClearQuest()
        {
            // Each quest is uninitialized during the loop and the dictionary is cleared only
            // afterwards, because changing it inside the foreach would break the enumerator.
            foreach (Quest quest in Quests.Values)
            {
                quest.Uninitialize();
            }
            Quests.Clear();
        }
    }
}
