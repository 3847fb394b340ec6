/*
 * Buff action subclass with per-instance distance state and many static members: tuning constants,
 * FloatCrypto values, a List of GameObjects and a Hashtable. The static Fly methods take the
 * object or transform to act on, but OnReachDestination takes nothing, so it can only reach static
 * state such as FlyList. Because FlyList is static readonly, only the list reference is fixed:
 * items can still be added and removed, and all instances use the one list.
 */
using System;
using Assets.Scripts.Logical.GameModule.Level;
using static Assets.Scripts.Logical.Player.RoleEvent;
using Assets.Scripts.Common.Security.BaseDataTypes;
using Assets.Scripts.Logical.Player;
using DateTime = System.DateTime;
using Vector3 = UnityEngine.Vector3;
using GameObject = UnityEngine.GameObject;
using Object = UnityEngine.Object;
using Transform = UnityEngine.Transform;
using Application = UnityEngine.Application;
using ParticleSystemCullingMode = UnityEngine.ParticleSystemCullingMode;
using ParticleSystemEmitterVelocityMode = UnityEngine.ParticleSystemEmitterVelocityMode;
using Camera = UnityEngine.Camera;
using Renderer = UnityEngine.Renderer;
using Animation = UnityEngine.Animation;
using Component = UnityEngine.Component;
using Collider = UnityEngine.Collider;
using Shader = UnityEngine.Shader;
using Assets.Scripts.Common;
using System.Collections;
using System.Collections.Generic;

namespace Assets.Scripts.Logical.Buff.Action
{
    public class BuffGodKillAction : BuffBaseAction
    {
        /// <summary>
        /// 飞出去的时间
        /// </summary>
        public const float FlyTime = 1f;
        /// <summary>
        /// 击飞物体离屏幕边缘多远的距离
        /// </summary>
        private const float XDistance = 15f;

        /// <summary>
        /// Y and Z offsets are bounded by min/max pairs, 0.5 to 10 and -6 to 6. Each min is below
        /// its max, and only the Z range is centred on zero.
        /// </summary>
        private const float YMinDistance = 0.5f;
        private const float YMaxDistance = 10f;
        private const float ZMinDistance = -6f;
        private const float ZMaxDistance = 6f;

        /// <summary>
        /// Public angle bounds, with the min of 5 below the max of 20.
        /// </summary>
        public const float MinRatateAngle = 5f;
        public const float MaxRatateAngle = 20f;

        private const string GodKillAni = "hit01";
        public static readonly FloatCrypto KillDistance = new FloatCrypto(12f);
        /// <summary>
        /// KillClearDistance, at 30, is larger than KillDistance, at 12.
        /// </summary>
        public static readonly FloatCrypto KillClearDistance = new FloatCrypto(30f);

        public static readonly FloatCrypto KillPointEffectScale = new FloatCrypto(1.0f);
        //清除效果计时
        private static readonly FloatCrypto ClearKillTime = new FloatCrypto(2f);
        //飞行表
        private static readonly List<GameObject> FlyList = new List<GameObject>();

        private FloatCrypto _killDis;
        /// <summary>
        /// Static and null until assigned; as a non-generic Hashtable, it returns values as object,
        /// which must be cast.
        /// </summary>
        private static Hashtable MoveOptional = null;
        public BuffGodKillAction()
        {

        }

        public override void Dispose()
        {
            
        }

        public void OnUpdate()
        {
              
        }

        public static void FlyToOutViewAutoHide(GameObject obj)
        {
          
        }

        public static void FlyToOutView(GameObject obj)
        {
          
        }

        public static void FlyRotate(Transform tras)
        {
           
        }

        public static void OnReachDestination()
        {
           
        }

        private void OnDelayUnDo()
        {
           
        }
    }
}
