/*
 * Wraps one quest backed by the server. Initialize copies static fields from a ResQuestInfo table
 * row and stores the delivered flag. It then builds a condition from the server's condition item
 * and activates it with two private handlers. Those handlers pass condition progress and
 * completion on to the public QuestProgressUpdateDelg and QuestFinishDelg fields, with the quest
 * itself as the argument. Listeners must attach there to hear of changes. The condition is built
 * only in Initialize, so Initialize has to run before progress can be reported.
 */
using Assets.Scripts.Common;
using Assets.Scripts.Logical.Condition;
using RESINFO;

namespace Assets.Scripts.Logical.Quest
{
    public class Quest
    {
        private Condition.Condition _conditions;

        public uint ID { get; private set; }
        // 静态信息
        public string Name { get; private set; }
        public string Desc { get; private set; }
        /// <summary>
        /// The getter is private, so outside callers can set this flag but only this class can read
        /// it.
        /// </summary>
        public bool IsTopShow { set; private get; }
        public ResAward Award { get; private set; }
        // 动态数据
        public bool HasDeliver { get; private set; }
        // 池子类型
        public DailyQuestType QuestPoolType { get; private set; }
        // 监听
        public delegate void OnQuestFinish(Quest quest);
        /// <summary>
        /// This is a public field rather than an event, so any caller can replace or clear all
        /// listeners at once, not only add their own.
        /// </summary>
        public OnQuestFinish QuestFinishDelg;

        public delegate void OnQuestProgressUpdate(Quest quest);
        public OnQuestProgressUpdate QuestProgressUpdateDelg;

        public void Initialize(ResQuestInfo questInfo, Protocol.CSDT_CONDITION_ITEM condData, bool hasDeliver)
        {
            // 初始化
            ID = (uint) questInfo.iQuestID;
            Name = Util.GetStringByBytes(questInfo.szQuestName);
            Desc = Util.GetStringByBytes(questInfo.szQuestDesc);
            Award = questInfo.stAward;
            HasDeliver = hasDeliver;
            // The table value is shifted down by one before the cast. For example, bDailyQuestType
            // 1 maps to the enum member whose underlying value is 0.
            QuestPoolType = (DailyQuestType) (questInfo.bDailyQuestType - 1);
            _conditions = Condition.ConditionBuilder.BuildConditionFromServer(condData);
            // The table row's first finish-condition parameter becomes the total progress, and it
            // is set before Activate.
            _conditions.TotalProgress = (uint) questInfo.stFinishCond.iParam[0];
            _conditions.Activate(HandleConditionUpdate, HandleConditionFinish);
        }

        private void HandleConditionUpdate()
        {
            // The null check skips the call when no listener is attached.
            if (null != QuestProgressUpdateDelg)
            {
                QuestProgressUpdateDelg(this);
            }
        }

        private void HandleConditionFinish()
        {
            if (null != QuestFinishDelg)
            {
                QuestFinishDelg(this);
            }
        }

        public void Uninitialize()
        {

        }

        /// <summary>
        /// The daily deliver response calls this to mark the quest delivered after a successful
        /// reply.
        /// </summary>
        public void SetHasDeliver(bool hasDeliver)
        {
            HasDeliver = hasDeliver;
        }
    }
}
