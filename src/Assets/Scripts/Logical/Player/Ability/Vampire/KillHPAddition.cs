/*
 * A vampire role ability keyed to monster kills. It holds one effect prefab path with its uint
 * handle, a validity flag, the health added per kill as FloatCrypto, and a kill handler shaped
 * like a role-event callback.
 */
using Assets.Scripts.Common.Security.BaseDataTypes;
using UnityEngine;

namespace Assets.Scripts.Logical.Player.Ability.Vampire
{
	public class KillHPAddition : RoleAbilityAction
	{
        private const string RelifeEffectPath = "DynamicPrefabs/Effects/LOD/ef_va_xixue_0500";

        private uint _relifeEffectHandle;
        private bool _isValidate;
        private FloatCrypto _hpAdditionPerKill;

        public override void PreLoadResource()
        {
        }

        public override void ClearResource()
        {
        }

        public override void Start()
        {
        }

        /// <summary>
        /// Because handled is passed by ref, any value written to it here is seen by the code that
        /// raised the event.
        /// </summary>
        private void OnMonsterKilled(RoleEvent.EventType e,object o, ref bool handled)
        {
        }

        public override void Pause()
        {
        }

        public override void Resume()
        {
        }

        public override void Stop(bool clearResource)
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
	}
}
