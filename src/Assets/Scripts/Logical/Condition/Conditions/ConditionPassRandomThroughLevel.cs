/*
 * A Condition subclass that keeps a uint target through ID, with Initialize and Uninitialize
 * overrides and a parameterless HandleEvent.
 */
using Assets.Scripts.Logical.GameModule.LevelEntity;
namespace Assets.Scripts.Logical.Condition.Conditions
{
    public class ConditionPassRandomThroughLevel : Condition
    {
        private uint _targetThroughID;

        public ConditionPassRandomThroughLevel()
        {
        }

        public override void Initialize(RESINFO.ResCond resCond, Protocol.CSDT_CONDITION_ITEM arg, ConditionUpdateType type = ConditionUpdateType.AfterScore)
        {
        }

        public override void Uninitialize()
        {
        }

        private void HandleEvent()
        {
        }
    }
}
