/*
 * Subclass of BuffBaseShow that overrides Uninitialize, Add and Remove. It keeps three Transforms,
 * a list of Transforms and a BoolCrypto flag, and has private helpers for effects and for clearing
 * monsters and entities.
 */
using Assets.Scripts.Logical.Buff.Action;
using Assets.Scripts.Logical.GameModule.Level;
using Assets.Scripts.Logical.GameModule;
using Assets.Scripts.Logical.GameModule.LevelCamera;
using Assets.Scripts.Framework.Animation;
using Assets.Scripts.Common.Security.BaseDataTypes;
using UnityEngine;
using System.Collections.Generic;
using Assets.Scripts.Logical.Player;

namespace Assets.Scripts.Logical.Buff.Show
{
    public class BuffFlyShow : BuffBaseShow
    {
        private Transform _carrierObject;
        private Transform _roleAnimationParent;
        private Transform _speedEffectGo;

        private List<Transform> _destroyedSceneEntity;

        private BoolCrypto _stopping;

        public BuffFlyShow()
        {
           
        }

        public override void Uninitialize()
        {
           
        }

        public override void Add(int id)
        {
          
        }

        public override void Remove()
        {
         
        }

        private void DetachFly()
        {
           
        }

        private void PlayEffect(Transform effect)
        {
         
        }

        /// <summary>
        /// Takes the Transform by ref, so a reassignment inside, such as to null, replaces the
        /// caller's variable; PlayEffect takes it by value and cannot do this.
        /// </summary>
        private void StopEffect(ref Transform effect)
        {
           
        }

        private void KillMonster(float x)
        {
           
        }

        /// <summary>
        /// Takes a range of x values, where KillMonster takes a single x.
        /// </summary>
        private void KillDamageEntity(float minX, float maxX)
        {
           
        }

        private void KillDamageEntity_ShowEnd()
        {
           
        }
    }
}
