/*
 * A Condition subclass that copies the saved diamond pet-purchase count into CurrentProgress.
 * HandleEvent receives a success flag and the SCPKG_PET_BUY_RSP reply.
 */
using Assets.Scripts.Logical.Award;
using Assets.Scripts.Logical.GameModule.LevelEntity;
using Protocol;
namespace Assets.Scripts.Logical.Condition.Conditions
{
    public class ConditionBuyPetByDiamond : Condition
    {
        public ConditionBuyPetByDiamond()
        {
        }

        public override void Initialize(RESINFO.ResCond resCond, Protocol.CSDT_CONDITION_ITEM arg, ConditionUpdateType type = ConditionUpdateType.AfterScore)
        {
            // A null arg skips the copy and leaves progress unchanged.
            if (arg != null)
            {
                CurrentProgress = arg.stCond.stBuyPetBuyDiamondCnt.dwCnt;
            }
        }

        public override void Uninitialize()
        {
        }

        private void HandleEvent(bool succ, SCPKG_PET_BUY_RSP data)
        {
        }
    }
}
