/*
 * Derives from Singleton<BuffModule> and owns a BuffActionFactory and a BuffConfig, the same types
 * Buff.Init takes. Initialize/Uninitialize and LoadResource/UnLoadResource are its paired
 * lifecycle calls.
 */
using Assets.Scripts.Common;
using Assets.Scripts.Logical.Buff.Action;
using Assets.Scripts.Logical.GameModule;
using Assets.Scripts.Logical.Player;
using Assets.Scripts.Common.Security.BaseDataTypes;
using Application = UnityEngine.Application;
using Transform = UnityEngine.Transform;
using UnityEngine;

namespace Assets.Scripts.Logical.Buff
{
    public class BuffModule : Singleton<BuffModule>
    {
        private BuffActionFactory _buffActionFactory;

        private BuffConfig _buffConfig;

        private bool _allowPlayGodEffect;
        /// <summary>
        /// Write-only: there is no getter, so other code can set the flag but cannot read it back
        /// through this property.
        /// </summary>
        public bool AllowPlayGodEffect
        {
            set
            {
                
            }
        }
        public BuffModule()
        {
          
        }

        public void Initialize()
        {
           
        }

        public void Uninitialize()
        {
         
        }

        public void LoadResource()
        {
           
        }

        public void UnLoadResource()
        {
           
        }

        public void PlayGodKillEffectShow()
        {
           
        }

        public void PlayGodKillPointEffect(Transform parent)
        {
           
        }
    }
}
