using System.Collections.Generic;
using Assets.Scripts.Common;
using Protocol;
using RESINFO;

namespace Assets.Scripts.Logical.Quest
{
    /// <summary>
    /// This holds the static quest tables, keyed by quest ID.
    /// </summary>
    public class QuestData
    {
        private readonly Dictionary<uint, ResQuestInfo> _questInfos;
        private readonly Dictionary<uint, ResMainQuestInfo> _mainQuetInfos;
        private ResQuestCtrlInfo _questCtrlInfo;

        public QuestData()
        {
        }

        public void Initialize()
        {
            
        }

        public void Uninitialize()
        {
            
        }
    }
}
