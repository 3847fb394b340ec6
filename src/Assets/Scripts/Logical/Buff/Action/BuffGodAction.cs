/*
 * Buff action subclass overriding Dispose and RefreshDo that keeps a ByteCrypto and a float per
 * instance and adds a protected OnUpdateMaterial method.
 */
using System;
using Assets.Scripts.Logical.GameModule;
using static Assets.Scripts.Logical.Player.RoleEvent;
using Assets.Scripts.Common.Security.BaseDataTypes;
using Assets.Scripts.Logical.Player;

namespace Assets.Scripts.Logical.Buff.Action
{
    public class BuffGodAction : BuffBaseAction
    {
        private ByteCrypto _bAdd;

        private float _curValue;


        public BuffGodAction()
        {

        }

        public override void Dispose()
        {
            
        }

        public override void RefreshDo()
        {
            
        }

        protected void OnUpdateMaterial()
        {
           
        }
    }
}
