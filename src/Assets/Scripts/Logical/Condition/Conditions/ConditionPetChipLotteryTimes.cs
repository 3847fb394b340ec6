/*
 * A Condition subclass that copies the saved pet-chip lottery count into CurrentProgress. Its
 * HandleEvent takes award info first and coin info second, the reverse of the precious-chip
 * lottery handler.
 */
using Assets.Scripts.Logical.Award;
using Assets.Scripts.Logical.GameModule.LevelEntity;
using Protocol;
namespace Assets.Scripts.Logical.Condition.Conditions
{
    public class ConditionPetChipLotteryTimes : Condition
    {
        public ConditionPetChipLotteryTimes()
        {
        }

        public override void Initialize(RESINFO.ResCond resCond, Protocol.CSDT_CONDITION_ITEM arg, ConditionUpdateType type = ConditionUpdateType.AfterScore)
        {
            // A null arg leaves progress unchanged.
            if (arg != null)
            {
                CurrentProgress = arg.stCond.stPetChipLotteryCnt.dwCnt;
            }
        }

        public override void Uninitialize()
        {
        }

        private void HandleEvent(CSDT_AWARD_INFO data, CSDT_COIN_INFO costInfo)
        {
        }
    }
}
