/*
 * Declares the Frog Prince gold bomb ability as a RoleAbilityAction. It supplies the resource
 * hooks, the Start, Stop, Pause and Resume calls, and the four state-transition overrides. Private
 * helpers cover cooldown, activation, changing a game object, a level entity or a monster, and
 * reacting to a punch. The constants give prefab paths under DynamicPrefabs plus timing and
 * vertical offset values. The fields hold effect handles, tuning values in protected types, cached
 * transforms and the player controller.
 */
using System;
using Assets.Scripts.Common.Security.BaseDataTypes;
using UnityEngine;
using Assets.Scripts.Logical.GameModule.Level;
using Assets.Scripts.Logical.Player.Ability;
using static Assets.Scripts.Logical.Player.RoleEvent;

namespace Assets.Scripts.Logical.Player.Ability.FrogPrince
{
    public class GoldBomb : RoleAbilityAction
    {
        /// <summary>
        /// Prefab paths are resource paths relative to the project's DynamicPrefabs folder, here
        /// three effect prefabs under Effects/LOD.
        /// </summary>
        private const string GoldBombPrefab = "DynamicPrefabs/Effects/LOD/ef_prince_quanpin_1300";

        private const string SkillActiveExploreEffectPlayerName = "DynamicPrefabs/Effects/LOD/ef_prince_quanpin01_0550";

        /// <summary>
        /// The same path is used by DropBomb and SuperPunch for their own activation effect.
        /// </summary>
        private const string SkillActiveEffectName = "DynamicPrefabs/Effects/LOD/ef_ty_baoqi_1200";

        /// <summary>
        /// The two timing constants are fixed at compile time, unlike the cold down time and bomb
        /// distance, which are held as FloatCrypto fields.
        /// </summary>
        private const float BombDelayTime = 0.03f;

        private const float EntityStayTime = 0.35f;
        // Y offset between player and bomb
        private const float EntityYOffset = 0.3f;
        // Y offset between scene entity and player
        private const float SceneEntityYOffset = 0.5f;
        
        /// <summary>
        /// Effect handles are plain uint values, kept apart from the Transform and Object
        /// references cached below.
        /// </summary>
        private uint _goldBombEffectHandle;

        private uint _skillActiveExploreEffectHandle;

        private uint _skillActiveEffectHandle;

        private Transform _skillActiveEffectTransform;

        /// <summary>
        /// Bomb distance, cold down time and the id to change use the protected wrapper types,
        /// while _remainTime and _uiColdingDownTime stay plain floats.
        /// </summary>
        private FloatCrypto _bombDist; // bomb distance

        private FloatCrypto _coldDownTime; // cold down time

        private Transform _gameUiCenter;

        private AlicePlayerController _playerController;

        private float _remainTime;

        private Transform _roleTrans;

        private UnityEngine.Object _skillActiveExploreEffectPlayerPrefab;

        private Texture2D _skillKillTexture;

        private UintCrypto _toChangeId;

        private float _uiColdingDownTime;
        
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

        private void ColdingDown()
        {
        }
        
        /// <summary>
        /// These three helpers take either a raw GameObject or a LevelEntityAuxNodeData, so the
        /// ability can act on a scene object or on a level entity or monster record.
        /// </summary>
        void ChangeGameObject(GameObject obj)
        {
        }

        void ChangeEntity(LevelEntityAuxData.LevelEntityAuxNodeData entityData)
        {
        }

        void ChangeMonster(LevelEntityAuxData.LevelEntityAuxNodeData entityData)
        {
        }

        /// <summary>
        /// Its parameters match a punch callback, taking the punch state and the controller that
        /// raised it.
        /// </summary>
        private void OnPunchActive(PunchController.PunchControlState state, AlicePlayerController playerController)
        {
        }
    }
}
