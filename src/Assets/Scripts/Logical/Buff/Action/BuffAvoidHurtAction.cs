/*
 * Subclass of BuffBaseAction that overrides RefreshDo and adds a protected role-event handler; its
 * ref bool handled parameter lets an assignment made inside reach the caller's variable.
 */
using Assets.Scripts.Logical.GameModule;
using System;
using static Assets.Scripts.Logical.Player.RoleEvent;
using Assets.Scripts.Logical.Player;

namespace Assets.Scripts.Logical.Buff.Action
{
    public class BuffAvoidHurtAction : BuffBaseAction
    {
        public BuffAvoidHurtAction()
        {

        }

        public override void RefreshDo()
        {

        }

        protected void OnRoleEvent(EventType e, object o, ref bool handled)
        {

        }
    }
}
