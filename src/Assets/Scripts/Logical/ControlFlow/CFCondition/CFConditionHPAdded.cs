/*
 * A CFCondition subclass with Initialize and Uninitialize overrides and a HandleHPChange receiving
 * a change value and a Role.HpChangeType.
 */
using Assets.Scripts.Logical.Player;
namespace Assets.Scripts.Logical.ControlFlow.CFCondition
{
    public class CFConditionHPAdded : CFCondition
    {
        public CFConditionHPAdded()
        {
        }

        public override void Initialize()
        {
        }

        public override void Uninitialize()
        {
        }

        private void HandleHPChange(float changeval, Role.HpChangeType type)
        {
        }

    }
}
