/*
 * A sword weapon built on WeaponBase that overrides Initialize, DestroyWeapon and the punch, exit
 * and violent-mode handlers. Beyond the base state, it keeps a bullet-time flag, an attack
 * counter, hand effect objects, uint handles for body, fullscreen and violent-entry effects, a
 * stored punch break time, and the current and protective-shield collide boxes. ClearTimers and
 * ApplyPunchShow are public, so other code may call them directly; the other helpers are private.
 */
using Assets;
using Assets.Scripts.Logical;
using UnityEngine;

namespace Assets.Scripts.Logical.GameModule.LevelPlayMode.Cropper.Weapon {
    /// <summary>
    /// 武器－宝剑
    /// </summary>
    public class Sword : WeaponBase {
        private bool _inBulletTime;
        /// <summary>
        /// Counts attacks and starts at zero.
        /// </summary>
        private int _attackCounter;
        private GameObject _leftPunchHandEffect;
        private GameObject _rightPunchHandEffect;
        
        /// <summary>
        /// Body effects are referenced by uint handle, unlike the hand effects above, which are
        /// held as GameObject references.
        /// </summary>
        private uint _leftPunchBodyEffectHandle;
        private uint _rightPunchBodyEffectHandle;

        private uint _punchBodyFullscreenEffectHandle;
        private GameObject _punchHandFullscreenEffect;
        
        private uint _enterViolentEffectHandle;
        private GameObject _weaponViolentEffect;
        
        private float _originalPunchBreakTime;
        private GameObject _currentBox;
        private GameObject _protectedShieldBox;
        
        public Sword()
        {
            // This reset is explicit; an int field would start at zero anyway.
            this._attackCounter = 0;
        }
        
        public override void Initialize (InMonsterCropper cropper, GameObject weapon, GameObject collideBox){
        }
        
        public override void OnCropperPunchEventHandler(bool violent){
        }        
        
        private void RestoreWeaponScale(){
        }
        
        public void ClearTimers(){
        }

        public override void DestroyWeapon(InMonsterCropper cropper){
        }
        
        public override void OnCropperExitEventHandler(){
        }
        
        private void DelayPlayWeaponViolentEffect(){
        }
        
        private void DisableFullScreenPunch(){
        }

        private void DelayEnterViolentPunch(){
        }
        
        public override void OnEnterViolentEventHandler() {
        }
        
        public override void OnLeaveViolentEventHandler(){
        }        

        public void ApplyPunchShow(){
        }
        
        private void RestoreTimeScale(){
        }

        private void DelayStartViolentPunch(){
        }
        
        private void OnActiveViolentSwordEffect(){
        }
        
        private void PlayWeaponViolentEffect(bool play){
        }
        
        private void PlayAttackEffect(string atkAniName){
        }
        
        /// <summary>
        /// The bool says whether this particular punch happened in violent mode, passed alongside
        /// the stored _inBulletTime flag.
        /// </summary>
        private void OnSwordPunch(bool thisPunchInViolent){            
        }        
        
        /// <summary>
        /// Uses the same parameter shape as Lance.LancePunchHandler: a PunchController control
        /// state plus the AlicePlayerController.
        /// </summary>
        private void SwordPunchHandler(PunchController.PunchControlState controlState, AlicePlayerController playerController){
        }
    }
}
