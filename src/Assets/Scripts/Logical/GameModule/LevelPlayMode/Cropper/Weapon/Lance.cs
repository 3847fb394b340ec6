/*
 * A spear weapon built on WeaponBase that overrides the punch, cropper-exit and violent
 * enter/leave handlers. It adds a private OnLancePunch and a LancePunchHandler that takes a
 * PunchController control state and the AlicePlayerController.
 */
using Assets;
using UnityEngine;

namespace Assets.Scripts.Logical.GameModule.LevelPlayMode.Cropper.Weapon {
    /// <summary>
    /// 武器－长矛
    /// </summary>
    public class Lance : WeaponBase {
        public Lance() 
        {
        }
        
        public override void OnCropperPunchEventHandler(bool violent){
        }
        
        private void OnLancePunch(){
        }
        
        private void LancePunchHandler(PunchController.PunchControlState controlState, AlicePlayerController playerController){
        }
        
        public override void OnCropperExitEventHandler(){
        }
        
        public override void OnEnterViolentEventHandler(){
        }
        
        public override void OnLeaveViolentEventHandler(){            
        }
    }
}
