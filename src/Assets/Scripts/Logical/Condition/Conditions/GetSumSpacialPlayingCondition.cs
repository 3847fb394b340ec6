using Protocol;
namespace Assets.Scripts.Logical.Condition.Conditions
{
    public class GetSumSpacialPlayingCondition : Condition
    {
        /// <summary>
        /// Stored as the protocol enum, so it compares directly against protocol level attribute
        /// types.
        /// </summary>
        private MGROUP_CS_LEVELBASEATTRTYPE _specialType;

        public GetSumSpacialPlayingCondition()
        {
        }

        public override void Initialize(RESINFO.ResCond resCond, CSDT_CONDITION_ITEM arg, ConditionUpdateType type = ConditionUpdateType.AfterScore)
        {
        }

        public override void Uninitialize()
        {
        }

        private void HandleApplyStatistics()
        { 
        }

    }
}
