/*
 * Bonus-time play mode implementing ILevelPlayMode. It holds a state machine, the names of its in
 * and out states, and the InBonus and OutBonus components, each of which receives this object
 * through a write-only BonusTime setter. The lifetime, pause and trigger methods have empty
 * bodies, so reading Triggered is the only behaviour shown.
 */
using Assets.Scripts.Common;
using UnityEngine;

namespace Assets.Scripts.Logical.GameModule.LevelPlayMode.Bonus
{
    public class BonusTime : ILevelPlayMode
    {
        #region InspectorAttribution =====================================

        public bool EnteredSuperBonus = false;

        public string InBonusState = "";

        public string OutBonusState = "";

        public delegate void OnRetainBonusItem();
        /// <summary>
        /// A plain delegate field rather than an event, so any holder can replace or invoke it; it
        /// starts null and has to be checked before a call.
        /// </summary>
        public OnRetainBonusItem RetainBonusItemDeleg = null;

        public ParticleSystem RolePetLinkEffect = null;

        #endregion============================================================

        public void Initialize()
        {
        }

        public void UnInitialize()
        {
            
        }

        #region ILifeTime ====================================

        public void Start()
        {
            
        }

        public void Stop()
        {
            
        }

        #endregion

        #region IPause =======================================

        public void Pause()
        {
            
        }

        public void Resume()
        {
            
        }

        #endregion
        
        #region Property =====================================

        public bool Triggered
        {
            // Reports the private _triggered flag declared in the Variable region.
            get { return _triggered; }
            set
            {
                
            }
        }

        #endregion

        #region Function =====================================

        public void LevelItemTriggered(object param)
        {
                
        }

        public StateMachine StateMachine = null;

        #endregion

        #region Variable =====================================

        private GameObject _bonusStateDriver;
        private bool _triggered;

        private InBonus _inBonus;
        private OutBonus _outBonus;

        #endregion
    }
}
