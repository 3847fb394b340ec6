/*
 * Declares the Frog Prince gold flower ability as a RoleAbilityAction. It has the resource hooks,
 * a resource-load callback, the lifecycle calls, the four state-transition overrides, and private
 * cooldown and activation helpers. Its constants name a GoldFlower prefab and two effect prefabs
 * and fix a radius of 7.5. A static table holds eight angles.
 */
using Assets.Scripts.Common.Security.BaseDataTypes;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Assets.Scripts.Logical.Player.Ability.FrogPrince
{
    public class GoldFlower : RoleAbilityAction
    {
        private const string GoldFlowerPerfab = "DynamicPrefabs/Function/GoldFlower";

        private const string SkillActiveExploreEffectName = "DynamicPrefabs/Effects/LOD/ef_prince_jingbihua_0500";

        private const string SkillActiveExploreEffectPlayerName = "DynamicPrefabs/Effects/LOD/ef_prince_jingbihua_1_0500";

        private const float Radius = 7.5f;

        private FloatCrypto _coldDownTime;

        private FloatCrypto _remainTime;

        private Transform _roleTrans;

        private uint _skillActiveExploreEffectHandle;

        private uint _skillActiveExploreEffectPlayerHandle;

        /// <summary>
        /// The cold down time, remaining time and this value all use FloatCrypto rather than plain
        /// floats.
        /// </summary>
        private FloatCrypto _spwanProperty;

        /// <summary>
        /// There are eight angles, 45 degrees apart, covering the full circle. The list starts at
        /// 45 and ends with 0, so index 0 is 45 and index 7 is 0.
        /// </summary>
        private static readonly float[] Angles = 
        {
            45, 90, 135, 180, 225, 270, 315, 0
        };

        public override void PreLoadResource()
        {
        }

        public override void ClearResource()
        {
        }

        /// <summary>
        /// Its parameters match a ResourceLoader completion callback: the resource type, the
        /// resource name, and the loaded object.
        /// </summary>
        protected void OnLoadCompleted(ResourceLoader.Type type, string resourceName, object o)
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

        #region Ability Action Implement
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
        #endregion

        private void TriggerColdDown()
        {
        }

        private void TriggerActive()
        {
        }
    }
}
