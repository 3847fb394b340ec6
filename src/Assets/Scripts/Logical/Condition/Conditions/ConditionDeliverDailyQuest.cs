/*
 * A Condition subclass that copies the saved finished daily-quest count from the condition item
 * into CurrentProgress. Its HandleEvent receives a Quest.Quest.
 */
using Assets.Scripts.Logical.GameModule.LevelEntity;
using Assets.Scripts.Logical.Quest;
namespace Assets.Scripts.Logical.Condition.Conditions
{
    public class ConditionDeliverDailyQuest : Condition
    {
        public ConditionDeliverDailyQuest()
        {
        }

        public override void Initialize(RESINFO.ResCond resCond, Protocol.CSDT_CONDITION_ITEM arg, ConditionUpdateType type = ConditionUpdateType.AfterScore)
        {
            // A null arg leaves CurrentProgress as it was.
            if (arg != null)
            {
                CurrentProgress = arg.stCond.stFinishDailyQuestCnt.dwCnt;
            }
        }

        public override void Uninitialize()
        {
        }

        private void HandleEvent(Quest.Quest quest)
        {
        }
    }
}
