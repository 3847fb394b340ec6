/*
 * A Condition subclass with a HanleEvent taking a uint seq, a CheckState step, and Initialize and
 * Uninitialize overrides. It declares no fields of its own.
 */
using Assets.Scripts.Logical.GameModule.LevelEntity;
using Assets.Scripts.UI;
namespace Assets.Scripts.Logical.Condition.Conditions
{
    public class ConditionThroughLevelStar : Condition
    {
        public ConditionThroughLevelStar()
        {
        }

        public override void Initialize(RESINFO.ResCond resCond, Protocol.CSDT_CONDITION_ITEM arg, ConditionUpdateType type = ConditionUpdateType.AfterScore)
        {
        }

        public override void Uninitialize()
        {
        }

        private void HanleEvent(uint seq)
        {
        }
        
        private void CheckState()
        {
        }
    }
}
