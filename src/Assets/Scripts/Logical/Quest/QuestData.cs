/*
 * Caches the quest resource tables in memory. Initialize walks the ResourceManager enumerators for
 * daily quest rows and main quest rows, and indexes them in two dictionaries: the first by quest
 * ID, the second by sequence ID. The getters look rows up by ID and return null on a miss.
 * Initialize has to run before any lookup, or both getters find nothing.
 */
using System.Collections.Generic;
using Assets.Scripts.Common;
using Protocol;
using RESINFO;

namespace Assets.Scripts.Logical.Quest
{
    public class QuestData
    {
        private readonly Dictionary<uint, ResQuestInfo> _questInfos;
        private readonly Dictionary<uint, ResMainQuestInfo> _mainQuetInfos;
        private ResQuestCtrlInfo _questCtrlInfo;

        public QuestData()
        {
            _questInfos = new Dictionary<uint, ResQuestInfo>();
            _mainQuetInfos = new Dictionary<uint, ResMainQuestInfo>();
        }

        public void Initialize()
        {
            IEnumerator<ResQuestInfo> questInfos = ResourceManager.GetResEnumerator<ResQuestInfo>();
            while (questInfos.MoveNext())
            {
                // The row is stored through the indexer rather than Add, so a duplicate quest ID
                // keeps the later row instead of throwing.
                _questInfos[(uint)questInfos.Current.iQuestID] = questInfos.Current;
            }
            IEnumerator<ResMainQuestInfo> mainQuestInfos = ResourceManager.GetResEnumerator<ResMainQuestInfo>();
            while (mainQuestInfos.MoveNext())
            {
                // Rows are keyed by wSeqID, so the questID passed to GetMainQuestInfo is matched
                // against the sequence ID. A duplicate again keeps the last row.
                _mainQuetInfos[mainQuestInfos.Current.wSeqID] = mainQuestInfos.Current;
            }
        }

        /// <summary>
        /// The daily quest row of the ID, or null when the table has none.
        /// </summary>
        public ResQuestInfo GetQuestInfo(uint questID)
        {
            ResQuestInfo questInfo;
            _questInfos.TryGetValue(questID, out questInfo);
            return questInfo;
        }

        /// <summary>
        /// The main quest row of the ID, or null when the table has none.
        /// </summary>
        public ResMainQuestInfo GetMainQuestInfo(uint questID)
        {
            ResMainQuestInfo questInfo;
            _mainQuetInfos.TryGetValue(questID, out questInfo);
            return questInfo;
        }

        public void Uninitialize()
        {
            
        }
    }
}
