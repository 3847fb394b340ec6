/*
 * Subclass of BuffBaseShow that overrides all four virtuals, keeps one Transform, and adds a
 * public OnPlayStartShowEnd and a private BuffShowEnd.
 */
using UnityEngine;
using Assets.Scripts.Logical.GameModule;
using Assets.Scripts.Common.Security.BaseDataTypes;
using Object = UnityEngine.Object;
using GameObject = UnityEngine.GameObject;
using Application = UnityEngine.Application;
using Component = UnityEngine.Component;
using Animation = UnityEngine.Animation;
using LayerMask = UnityEngine.LayerMask;
using Assets.Scripts.Logical.Player;

namespace Assets.Scripts.Logical.Buff.Show
{
    public class BuffNormalShow : BuffBaseShow
    {
        private Transform _buffShow;

        public BuffNormalShow()
        {
            
        }

        public override void Initialize(Role role, BuffConfig config, Buff buff)
        {
            
        }

        public override void Uninitialize()
        {
           
        }

        /// <summary>
        /// Overrides Add(int id) under a different parameter name; the override is matched by
        /// signature, not by parameter name.
        /// </summary>
        public override void Add(int buffID)
        {
           
        }

        /// <summary>
        /// Public, unlike BuffShowEnd, so code outside the class can call it.
        /// </summary>
        public void OnPlayStartShowEnd()
        {
            
        }

        public override void Remove()
        {
           
        }

        private void BuffShowEnd()
        {
            
        }
    }
}
