/*
 * Buff action subclass that overrides Dispose and adds an OnUpdate method, with a static pause
 * flag and a static result map that every instance shares.
 */
using System;
using System.Collections.Generic;
using Assets.Scripts.Logical.GameModule;
using static Assets.Scripts.Logical.Player.RoleEvent;
using Assets.Scripts.Common.Security.BaseDataTypes;
using Assets.Scripts.Logical.Player;
using Object = UnityEngine.Object;
using Vector3 = UnityEngine.Vector3;
using Transform = UnityEngine.Transform;
using Animation = UnityEngine.Animation;
using Random = UnityEngine.Random;
using UnityEngine;
using Assets.Scripts.Logical.GameModule.Level;

namespace Assets.Scripts.Logical.Buff.Action
{
    public class BuffChangeAction : BuffBaseAction
    {
        private const float ChangeBigScale = 1.3f;

        /// <summary>
        /// 暂停更新
        /// </summary>
        public static bool PauseAction = false;

        /// <summary>
        /// Static and null at start, so all instances share one map and indexing it before it is
        /// assigned throws. BuffChangeByShapeAction declares its own field with the same name and
        /// type; that field is a separate object.
        /// </summary>
        public static Dictionary<uint, UintCrypto> ChangeResult = null;

        private UintCrypto _startChangeID;
        private UintCrypto _endChangeID;
        private UintCrypto _toChangeID;

        private Transform _roleTrans;

        public BuffChangeAction()
        {

        }

        public static void ResetChangeResult()
        {
          
        }

        public override void Dispose()
        {
          
        }

        public void OnUpdate()
        {
           
        }
    }
}
