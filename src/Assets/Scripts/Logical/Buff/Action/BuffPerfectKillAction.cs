/*
 * Buff action subclass that only declares an empty constructor, so Dispose, RefreshDo and
 * ClearLocalEntityData run the BuffBaseAction versions unchanged.
 */
using UnityEngine;
using Assets.Scripts.Logical.GameModule.Level;
using static Assets.Scripts.Logical.Player.RoleEvent;
using Assets.Scripts.Common.Security.BaseDataTypes;
using Assets.Scripts.Logical.Player;
using Camera = UnityEngine.Camera;
using Quaternion = UnityEngine.Quaternion;
using GameObject = UnityEngine.GameObject;
using LayerMask = UnityEngine.LayerMask;

namespace Assets.Scripts.Logical.Buff.Action
{
    public class BuffPerfectKillAction : BuffBaseAction
    {
        public BuffPerfectKillAction()
        {

        }
    }
}
