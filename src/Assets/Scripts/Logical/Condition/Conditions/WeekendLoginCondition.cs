/*
 * A Condition subclass with an Initialize override and a CheckState step. It has neither an
 * Uninitialize override nor fields of its own.
 */
using Assets.Scripts.Logical.GameModule.LevelEntity;
namespace Assets.Scripts.Logical.Condition.Conditions
{
    public class WeekendLoginCondition : Condition
    {
        public WeekendLoginCondition()
        {
        }

        public override void Initialize(RESINFO.ResCond resCond, Protocol.CSDT_CONDITION_ITEM arg, ConditionUpdateType type = ConditionUpdateType.AfterScore)
        {
        }
        private void CheckState()
        {
        }

    }
}
