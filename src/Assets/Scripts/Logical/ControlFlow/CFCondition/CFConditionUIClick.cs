/*
 * A CFCondition subclass whose constructor takes a GameObject and which keeps an _obj field. It
 * has Initialize and Uninitialize overrides and a HandleClick receiving a GameObject.
 */
using UnityEngine;
namespace Assets.Scripts.Logical.ControlFlow.CFCondition
{
    public class CFConditionUIClick : CFCondition
    {
        private GameObject _obj;

        public CFConditionUIClick(GameObject obj)
        {
        }

        public override void Initialize()
        {
        }

        public override void Uninitialize()
        {
        }

        private void HandleClick(GameObject go)
        {
        }
    }
}
