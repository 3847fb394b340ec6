/*
 * The base class for the cropper-mode weapons. Every event method is virtual, and Lance and Sword
 * each override a subset of them. A weapon is set up by Initialize with an InMonsterCropper, its
 * weapon object and a collide box, then receives punch, exit, violent enter/leave and
 * violent-change events, and is released by DestroyWeapon. The public MonsterGenerator and
 * CostViolentDelg fields let the owner supply a generator and a float-amount callback.
 */
using UnityEngine;

namespace Assets.Scripts.Logical.GameModule.LevelPlayMode.Cropper.Weapon {
    /// <summary>
    /// 怪物群武器
    /// </summary>
    public class WeaponBase {
        /// <summary>
        /// The callback shape for CostViolentDelg, taking a single float amount.
        /// </summary>
        public delegate void CostViolent(float amout);
        
        public CropperMonsterGenerator MonsterGenerator;
        public WeaponBase.CostViolent CostViolentDelg;
        
        private InMonsterCropper _monsterCropper;
        private GameObject _weaponGameObject;
        private GameObject _collideBox;
        /// <summary>
        /// Two more collide boxes are kept beside _collideBox, one named for fullscreen use and one
        /// for normal use.
        /// </summary>
        private GameObject _fullscreenCollideBox;
        private GameObject _normalCollideBox;
        private float _beatBackAtTime;

        /// <summary>
        /// A write-only property with no getter, so other code can set the beat-back time but
        /// cannot read it through here.
        /// </summary>
        public float BeatBackAtTime	{set{}}

        /// <summary>
        /// 初始化武器
        /// </summary>
        public virtual void Initialize (InMonsterCropper cropper, GameObject weapon, GameObject collideBox) {
        }
        
        /// <summary>
        /// 销毁武器
        /// </summary>
        public virtual void DestroyWeapon (InMonsterCropper cropper) {
        }        

        /// <summary>
        /// 怪物群点击事件
        /// </summary>
        /// <param name="violent"> true - 表示是暴怒后点击的 </param>
        public virtual void OnCropperPunchEventHandler(bool violent){
        }        
        
        /// <summary>
        /// 怪物群取消点击事件
        /// </summary>
        public virtual void OnCropperExitEventHandler(){
        }        
        
        /// <summary>
        /// 进入暴怒事件
        /// </summary>
        public virtual void OnEnterViolentEventHandler() {
        }
        
        /// <summary>
        /// 离开暴怒事件
        /// </summary>
        public virtual void OnLeaveViolentEventHandler() {
        }
        
        /// <summary>
        /// 暴怒值改变事件
        /// </summary>
        public virtual void OnViolentChangedEventHandler(float remain, float delta){
        }
    }
}
