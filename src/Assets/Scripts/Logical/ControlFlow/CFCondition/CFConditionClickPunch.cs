/*
 * A CFCondition subclass with Initialize and Uninitialize overrides and a HandlePunchBtnDown
 * handler receiving a pressed flag.
 */
using UnityEngine;
namespace Assets.Scripts.Logical.ControlFlow.CFCondition
{
    public class CFConditionClickPunch : CFCondition
    {
        public CFConditionClickPunch()
        {
        }

        public override void Initialize()
        {
        }

        public override void Uninitialize()
        {
        }

        private void HandlePunchBtnDown(bool pressed)
        {
        }

    }
}
