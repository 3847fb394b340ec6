/*
 * A CFCondition subclass with Initialize and Uninitialize overrides and a HandleFingerDown handler
 * receiving a finger index and a Vector2 position.
 */
using UnityEngine;
namespace Assets.Scripts.Logical.ControlFlow.CFCondition
{
    public class CFConditionClickScreen : CFCondition
    {
        public CFConditionClickScreen()
        {
        }

        public override void Initialize()
        {
        }

        public override void Uninitialize()
        {
        }

        private void HandleFingerDown(int fingerindex, Vector2 fingerpos)
        {
        }

    }
}
