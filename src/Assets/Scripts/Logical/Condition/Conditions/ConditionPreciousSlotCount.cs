/*
 * A Condition subclass with a HanleEvent taking a slot index, a CheckState step, and Initialize
 * and Uninitialize overrides. It declares no fields of its own.
 */
using Assets.Scripts.Logical.GameModule.LevelEntity;
using Assets.Scripts.UI;
namespace Assets.Scripts.Logical.Condition.Conditions
{
    public class ConditionPreciousSlotCount : Condition
    {
        public ConditionPreciousSlotCount()
        {
        }

        public override void Initialize(RESINFO.ResCond resCond, Protocol.CSDT_CONDITION_ITEM arg, ConditionUpdateType type = ConditionUpdateType.AfterScore)
        {
        }

        public override void Uninitialize()
        {
        }
        private void HanleEvent(int index)
        {
        }

        private void CheckState()
        {
        }
    }
}
