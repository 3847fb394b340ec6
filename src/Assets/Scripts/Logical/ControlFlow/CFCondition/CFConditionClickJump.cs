/*
 * A CFCondition subclass with Initialize and Uninitialize overrides and a HandleJumpBtnDown
 * handler receiving a pressed flag.
 */
namespace Assets.Scripts.Logical.ControlFlow.CFCondition
{
    public class CFConditionClickJump : CFCondition
    {
        public CFConditionClickJump()
        {
        }

        public override void Initialize()
        {
        }

        public override void Uninitialize()
        {
        }

        private void HandleJumpBtnDown(bool pressed)
        {
        }
    }

}
