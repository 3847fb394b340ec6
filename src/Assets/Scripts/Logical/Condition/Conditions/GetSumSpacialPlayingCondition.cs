/*
 * A Condition subclass that reads the saved special-playing count and a
 * MGROUP_CS_LEVELBASEATTRTYPE filter from the condition item, with a private HandleApplyStatistics
 * step.
 */
using Protocol;
namespace Assets.Scripts.Logical.Condition.Conditions
{
    public class GetSumSpacialPlayingCondition : Condition
    {
        private MGROUP_CS_LEVELBASEATTRTYPE _specialType;

        public GetSumSpacialPlayingCondition()
        {
        }

        public override void Initialize(RESINFO.ResCond resCond, CSDT_CONDITION_ITEM arg, ConditionUpdateType type = ConditionUpdateType.AfterScore)
        {
            if (arg != null)
            {
                CurrentProgress = arg.stCond.stSumSpecialPlaying.dwCount;
                // The enum cast does not check the byte, so values outside the enum are kept as
                // is.
                _specialType = (MGROUP_CS_LEVELBASEATTRTYPE)arg.stCond.stSumSpecialPlaying.bPlayingType;
            }
        }

        public override void Uninitialize()
        {
        }

        private void HandleApplyStatistics()
        { 
        }

    }
}
