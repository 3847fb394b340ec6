/*
 * Buff action subclass overriding Dispose, ClearLocalEntityData and RefreshDo. It pairs a static
 * ByteCrypto flag, shared by every instance, with a per-instance one, and it holds an array of
 * entity lists and an int counter.
 */
using System.Collections.Generic;
using Assets.Scripts.Logical.GameModule;
using static Assets.Scripts.Logical.Player.RoleEvent;
using Assets.Scripts.Common.Security.BaseDataTypes;
using Assets.Scripts.Logical.Player;
using Vector3 = UnityEngine.Vector3;
using GameObject = UnityEngine.GameObject;
using Transform = UnityEngine.Transform;
using Application = UnityEngine.Application;
using Object = UnityEngine.Object;
using UnityEngine;
using Assets.Scripts.Common.Security;

namespace Assets.Scripts.Logical.Buff.Action
{
    public class BuffMagnetAction : BuffBaseAction
    {
        /// <summary>
        /// Public, static and not readonly, so any code can replace it, and the change reaches
        /// every instance.
        /// </summary>
        public static FloatCrypto MaxMagnetScale = new FloatCrypto(4.0f);

        public static ByteCrypto TotalUsingFlag = new ByteCrypto(0);

        private static readonly FloatCrypto MagnetSpeed = new FloatCrypto(20.0f);

        private static readonly FloatCrypto MagnetOffset = new FloatCrypto(0.2f);

        private ByteCrypto _selfUsingFlag;

        /// <summary>
        /// An array of lists: the array and each of its elements start null and must be created
        /// before items are added.
        /// </summary>
        private List<LevelEntityAuxData.LevelEntityAuxNodeData>[] _magnetingEntitys;

        private int _magnetUpdateTicket;

        public BuffMagnetAction()
        {
                  
        }

        public override void Dispose()
        {
                    
        }

        public override void ClearLocalEntityData()
        {
           
        }

        private void ResetEntitys()
        {
          
        }

        public void OnUpdate()
        {
            
        }

        public override void RefreshDo()
        {
            
        }
    }
}
