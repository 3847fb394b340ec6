/*
 * Buff action subclass overriding Dispose and RefreshDo. Its instance methods work either on a
 * GameObject or on a level entity record, and a static method takes a position and an ID. It keeps
 * its own static ChangeResult map, unrelated to BuffChangeAction's field of the same name.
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
using Assets.Scripts.Framework.Animation;
using Assets.Scripts.Logical.GameModule.Level;

namespace Assets.Scripts.Logical.Buff.Action
{
    public class BuffChangeByShapeAction : BuffBaseAction
    {
        /// <summary>
        /// 变形物品位置偏移量
        /// </summary>
        private const float EntityYOffset = 0.3f;
        private const float SceneEntityYOffset = 0.5f;

        /// <summary>
        /// 变形物品在空中停留时间
        /// </summary>
        private const float EntityStayTime = 0.35f;

        /// <summary>
        /// Static and null until assigned, so indexing it before then throws, and one map serves
        /// every instance.
        /// </summary>
        public static Dictionary<uint, UintCrypto> ChangeResult = null;

        private static readonly FloatCrypto EntityInterval = new FloatCrypto(0.15f);

        private UintCrypto _toChangeID;

        private Transform _roleTrans;

        public BuffChangeByShapeAction()
        {

        }

        public static void ResetChangeResult()
        {
            
        }

        public override void Dispose()
        {
           
        }

        public override void RefreshDo()
        {
           
        }

        private void InitToChangeObjSize()
        {
          
        }

        public void DoChange()
        {
           

        }

        private void ChangeGameObjectBySharp(GameObject obj)
        {
           

        }

        private void ChangeEntityBySharp(LevelEntityAuxData.LevelEntityAuxNodeData entityData)
        {
         
            

        }

        /// <summary>
        /// Static, so it runs without an instance and cannot read _toChangeID or _roleTrans; it has
        /// only pos, toChangeId and static state to work with.
        /// </summary>
        public static void CreatAToChangeEntity(Vector3 pos, uint toChangeId)
        {
            

        }

        private void EmitChangeEffect(Vector3 position)
        {
           
        }
    }
}
