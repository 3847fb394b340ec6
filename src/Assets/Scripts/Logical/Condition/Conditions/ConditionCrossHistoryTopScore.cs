/*
 * A Condition subclass with Initialize and Uninitialize overrides and a parameterless HandleEvent.
 * It declares no fields, so any state it uses lives in the base Condition.
 */
using Assets.Scripts.Logical.GameModule.LevelEntity;
using RESINFO;
namespace Assets.Scripts.Logical.Condition.Conditions
{
    public class ConditionCrossHistoryTopScore : Condition
    {
        public ConditionCrossHistoryTopScore()
        {
        }

        public override void Initialize(ResCond resCond, Protocol.CSDT_CONDITION_ITEM arg, ConditionUpdateType type = ConditionUpdateType.AfterScore)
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
