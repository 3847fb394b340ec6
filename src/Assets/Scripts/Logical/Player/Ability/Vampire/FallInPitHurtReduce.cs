/*
 * A vampire role ability that owns two effect prefabs, each tracked by a uint handle and a
 * Transform, and a remaining cooldown time held as FloatCrypto. Alongside the four base transition
 * handlers it has private Any2ColdDown and Any2Active, which take no transition data. It also has
 * hooks for a fall-hole event, for the start, end and finish of a grab, for removing the relife
 * effect and for cooldown updates.
 */
using Assets.Scripts.Common;
using Assets.Scripts.GameSystem;
using UnityEngine;
using Assets.Scripts.Common.Security.BaseDataTypes;
using Assets.Scripts.Logical.Player.Ability.Vampire;

namespace Assets.Scripts.Logical.Player.Ability.Vampire
{
    public class FallInPitHurtReduce : RoleAbilityAction
    {
        /// <summary>
        /// Resource paths of the two effect prefabs; the handle and Transform fields below pair
        /// with them by name.
        /// </summary>
        private const string GrabEffectPath = "DynamicPrefabs/Effects/LOD/ef_va_fuhuo_loop";
        private const string RelifeEffectPath = "DynamicPrefabs/Effects/LOD/ef_va_fuhuo01_loop";

        private uint _grabEffectHandle;
        private Transform _grabEffect;
        private Transform _relifeEffect;
        private uint _relifeEffectHandle;
        /// <summary>
        /// Kept as FloatCrypto rather than float, like the numeric tuning values of the other
        /// abilities.
        /// </summary>
        private FloatCrypto _coolDownTimeRemain;

        public override void PreLoadResource()
        {
            
        }

        public override void ClearResource()
        {
            
        }

        public override void Start()
        {
        }

        public override void Stop(bool clearResource)
        {

        }

        public override void Pause()
        {
        }

        public override void Resume()
        {
        }


        protected override void Init2ColdDown(object usrData)
        {
        }

        protected override void Init2Active(object usrData)
        {
        }

        protected override void Active2ColdDown(object usrData)
        {
        }

        protected override void ColdDown2Active(object usrData)
        {
        }

        private void Any2ColdDown()
        {
        }

        private void Any2Active()
        {
        }

        private void HandleFallHoleEvent()
        {
        }

        private void HandleGrabFinish()
        {
        }

        private void OnStartGrab()
        {
        }

        private void OnEndGrab()
        {
        }

        private void OnRemoveRelifeEffect()
        {
        }

        private void OnUpdateCoolDown()
        {
        }

        private void UpdateCooldownUI()
        {
        }
    }
}
