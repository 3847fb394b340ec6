/*
 * Declares the Redhat drop-bomb ability as a RoleAbilityAction. Public fields and write-only
 * properties let outside code set the bomb interval, player controller, fire-sprite birth
 * interval, collection number, sprite id and extra-bomb probability. Private fields track bomb
 * counts, intervals, fire-sprite counts, an enable flag and three effect handles. Along with the
 * base overrides, it has an Update, a shared Any2ColdDown helper, per-update handlers for the
 * active phase and for spawning fire sprites, a sprite-collected callback, and throw and drop
 * routines.
 */
using Assets.Scripts.Common.Security.BaseDataTypes;
using UnityEngine;
using Assets.Scripts.Logical.GameModule;
using Assets.Scripts.Logical.Player;
using Assets.Scripts.Logical.Player.Ability;
using static Assets.Scripts.Logical.Player.RoleEvent;

namespace Assets.Scripts.Logical.Player.Ability.Redhat
{
    public class DropBomb : RoleAbilityAction
    {
        /// <summary>
        /// A fixed ceiling of 5, separate from _availableBomb, which holds the count currently
        /// available.
        /// </summary>
        private const int MaxBombCount = 5;

        /// <summary>
        /// FireSprite and FireBomb have their own classes; these paths name the prefabs used for
        /// them and for the bomb and activation effects.
        /// </summary>
        private const string FireSpritePrefabName = "DynamicPrefabs/Effects/collect/collection_firesprite";

        private const string FireBombPrefabName = "DynamicPrefabs/Models/female_redgirl_001_wep01";

        private const string BombEffectName = "DynamicPrefabs/Effects/LOD/ef_xhm_zhadan_0500";

        private const string SkillActiveEffectName = "DynamicPrefabs/Effects/LOD/ef_ty_baoqi_1200";

        /// <summary>
        /// The bomb interval and controller are public fields, so other code can assign them
        /// directly, unlike the private tuning values below.
        /// </summary>
        public FloatCrypto BombInterval; // bomb intarval

        public AlicePlayerController PlayerController; // player character controller

        private FloatCrypto _bornTime; // skill is born time

        private IntCrypto _availableBomb; // number of bomb can be created now

        private FloatCrypto _thowInterval; // thow bomb intarval

        private FloatCrypto _bornInterval; // fire sprite intarval

        private FloatCrypto _moreBombProbaility; // Probaility of doing more bombs when drop bomb

        private UintCrypto _spriteID;

        private bool _enable; // enable ability

        private float _skillActiveTime; // check whether stop logic action

        private IntCrypto _fireSpriteCount; // fire sprite current count

        private IntCrypto _fireSpriteMaxCount; // fire sprite max count

        private FloatCrypto _bombTimeRemain; // bomb living time

        private uint _fireSpriteHandle;

        private uint _fireBombHandle;

        private uint _skillActiveEffectHandle;

        /// <summary>
        /// These four properties have only setters, so callers can push in values but can never
        /// read them back through the property.
        /// </summary>
        public float FireSpriteBornInterval
        {
            set {}
        }

        public int FireSpriteCollectionNumber
        {
            set {}
        }

        public uint SpriteID
        {
            set {}
        }

        public float MoreBombProbaility
        {
            set {}
        }

        /// <summary>
        /// Takes a RoleAbility, and a private InitAbility with the same parameter sits beside it.
        /// </summary>
        public override void Initialize(RoleAbility ablility)
        {
        }

        private void InitAbility(RoleAbility ablility)
        {
        }

        protected virtual void Update()
        {
        }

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
            // Pause and Resume only flip _enable. They reset no timers or counts, so after Resume
            // the other fields keep whatever values they had at Pause.
            _enable = false;
        }

        public override void Resume()
        {
            _enable = true;
        }

        #region Implement of State
        protected override void Init2ColdDown(object usrData)
        {
        }

        protected override void Init2Active(object usrData)
        {
        }

        protected override void Active2ColdDown(object usrData)
        {
        }

        /// <summary>
        /// Private and not an override, so it is a helper shared by the state methods, not one of
        /// the transitions the base class calls.
        /// </summary>
        private void Any2ColdDown(object usrData)
        {
        }

        protected override void ColdDown2Active(object usrData)
        {
        }
        #endregion

        /// <summary>
        /// Both update handlers take a userdata object, matching the state-transition methods
        /// above.
        /// </summary>
        private void OnActiveUpdate(object userdata)
        {
        }

        private void OnBornFireSpriteUpdate(object userdata)
        {
        }

        private void OnCollectedSprite()
        {
        }

        private void ThrowBomb()
        {
        }

        private void DoDropBomb(PunchController.PunchControlState state, AlicePlayerController playerController)
        {
        }
    }
}
