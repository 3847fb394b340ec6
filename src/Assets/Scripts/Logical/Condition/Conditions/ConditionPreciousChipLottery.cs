/*
 * A Condition subclass that copies the saved precious-chip lottery count into CurrentProgress when
 * an item is given. HandleEvent receives the coin info spent first, then the award info.
 */
using Assets.Scripts.Logical.Award;
using Assets.Scripts.Logical.GameModule.LevelEntity;
using Protocol;
namespace Assets.Scripts.Logical.Condition.Conditions
{
    public class ConditionPreciousChipLottery : Condition
    {
        public ConditionPreciousChipLottery()
        {
        }

        public override void Initialize(RESINFO.ResCond resCond, Protocol.CSDT_CONDITION_ITEM arg, ConditionUpdateType type = ConditionUpdateType.AfterScore)
        {
            // Skipping on null keeps the current progress.
            if (arg != null)
            {
                CurrentProgress = arg.stCond.stPreciousChipLotteryCnt.dwCnt;
            }
        }

        public override void Uninitialize()
        {
        }

        private void HandleEvent(CSDT_COIN_INFO costinfo, CSDT_AWARD_INFO awarddata)
        {
        }
    }
}
