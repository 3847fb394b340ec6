/*
 * Base class for a buff's visual side, with virtual Initialize, Uninitialize, Add and Remove and
 * protected references to a Role, a BuffConfig and a Buff. BuffFlyShow overrides all of these but
 * Initialize, and BuffNormalShow overrides all four.
 */
using UnityEngine;
using Assets.Scripts.Logical.Player;
using Transform = UnityEngine.Transform;
using Component = UnityEngine.Component;
using GameObject = UnityEngine.GameObject;
using Application = UnityEngine.Application;
using Space = UnityEngine.Space;
using ParticleSystemEmitterVelocityMode = UnityEngine.ParticleSystemEmitterVelocityMode;
using ParticleSystemCullingMode = UnityEngine.ParticleSystemCullingMode;
using ParticleSystemSimulationSpace = UnityEngine.ParticleSystemSimulationSpace;

namespace Assets.Scripts.Logical.Buff.Show
{
    public class BuffBaseShow
    {
        /// <summary>
        /// Numbered None 0, Normal 1 and Fly 2, the same codes listed for TssBuffData.bShowType.
        /// </summary>
        public enum ShowType
        {
            None,//没有
            Normal,//普通Buff表现
            Fly,//飞行单位或者物体
        }

        /// <summary>
        /// Private, so subclasses cannot reach _id or _buffData directly.
        /// </summary>
        private int _id;
        private BuffConfig.TssBuffData _buffData;

        protected Buff ParentBuff;
        protected Assets.Scripts.Logical.Player.Role BeRole;
        protected BuffConfig Config;

        protected bool FunctionEnd;//功能已经结束
        protected bool ShowEnd;//表现已经结束

        public BuffBaseShow()
        {
          
        }

        public virtual void Initialize(Role role, BuffConfig config, Buff buff)
        {
           
        }

        public virtual void Uninitialize()
        {
          
        }

        public virtual void Add(int id)
        {
            
        }

        public virtual void Remove()
        {
          
        }

        private void HideShowUI()
        {
           
        }
    }
}
