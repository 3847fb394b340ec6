/*
 * Buff action subclass with only an empty constructor; every virtual comes from BuffBaseAction.
 */
using static Assets.Scripts.Logical.Player.RoleEvent;
using Assets.Scripts.Common.Security.BaseDataTypes;
using Assets.Scripts.Logical.Player;

namespace Assets.Scripts.Logical.Buff.Action
{
    public class BuffSpeedUpAction : BuffBaseAction
    {

        public BuffSpeedUpAction()
        {

        }
    }
}
