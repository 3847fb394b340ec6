/*
 * Gathers per-level gameplay statistics in one Singleton<GameStatistics> object that holds many
 * typed trackers (TimeSpanStatistics, SpanStatistics, DigitStatistics, TotalNumStatistics,
 * MaxNumStatistics and MinNumStatistics) as fields, along with a shared LevelStatisticsManager.
 * Game code reaches it through event methods: lifecycle pairs (Initialize and Uninitialize, game
 * start and end, pause and resume), start and end pairs for modes such as eject, cropper, revive,
 * pet kill and QTE, and role skill active, pause, resume and unactive calls. It also keeps
 * per-session state such as cropper monster counts, a game-starting flag, a condense-blood flag
 * and the last role skill used.
 */
namespace Assets.Scripts.Logical.Score.Statistics
{
    using Assets.Scripts.Common;
    using Assets.Scripts.Logical;
    using Assets.Scripts.Logical.Buff;
    using Assets.Scripts.Logical.Guide;
    using Assets.Scripts.Logical.Player;
    using Assets.Scripts.Logical.Player.Ability;
    using Assets.Scripts.Logical.Score;
    using Protocol;
    using System.Collections.Generic;
    using UnityEngine;

    public class GameStatistics : Singleton<GameStatistics>
    {
        /// <summary>
        /// Level data sampling helper created with the instance; readonly, so the reference cannot
        /// be replaced after construction.
        /// </summary>
        private readonly GameCommonLevelDataSampling _commonLevelDataSampling;
        /// <summary>
        /// Cropper monster creation numbers are tracked in three slots, each with a max and a min
        /// tracker paired with the matching curCropperMonsterCount field.
        /// </summary>
        private readonly MaxNumStatistics _cropperMstCreateNum1Max;
        private readonly MinNumStatistics _cropperMstCreateNum1Min;
        private readonly MaxNumStatistics _cropperMstCreateNum2Max;
        private readonly MinNumStatistics _cropperMstCreateNum2Min;
        private readonly MaxNumStatistics _cropperMstCreateNum3Max;
        private readonly MinNumStatistics _cropperMstCreateNum3Min;
        /// <summary>
        /// One TimeSpanStatistics per uint key; readonly, so entries can change but the dictionary
        /// reference is fixed.
        /// </summary>
        private readonly Dictionary<uint, TimeSpanStatistics> _petSkillSpanTimeStatistics;
        public TimeSpanStatistics AllInvincibleDuration;
        public TimeSpanStatistics ChangeCollectBuffDuration;
        /// <summary>
        /// Running cropper monster counts for slots 1 to 3, unsigned, so they cannot go below zero.
        /// </summary>
        private uint curCropperMonsterCount1;
        private uint curCropperMonsterCount2;
        private uint curCropperMonsterCount3;
        /// <summary>
        /// Unsigned start-position marker for cropper mode, kept beside the three slot counters.
        /// </summary>
        private uint curCropperStartPosSign;
        public TimeSpanStatistics EjectStateDuration;
        public TimeSpanStatistics FlyShowDuration;
        public TotalNumStatistics FlyShowSumDisp;
        public TimeSpanStatistics GodInvincibleDuration;
        public TimeSpanStatistics GodKillDuration;
        public DigitStatistics GreatPunchDisp;
        /// <summary>
        /// Flag for whether a game is starting.
        /// </summary>
        private bool _isGameStarting;
        public DigitStatistics HPBottleAdditionHP;
        public TotalNumStatistics HideWallCollideNum;
        /// <summary>
        /// Condense-blood state; SetCondenseBloodState writes it from its isInState argument.
        /// </summary>
        private bool IsInCondenseBloodState;
        public TimeSpanStatistics MagnetDuration;
        public MaxNumStatistics MaxJumpTimesRecord;
        public SpanStatistics NinjaSkillJumpSpan;
        public TotalNumStatistics NoHPToReduceSumTime;
        public DigitStatistics PerfectPunchDisp;
        public DigitStatistics PetAddScoreNum;
        public TimeSpanStatistics PetAddScoreSkillTimeSpan;
        public TotalNumStatistics PetCreateYellowElfNum;
        public TimeSpanStatistics PetKillMstSkillDuration;
        public DigitStatistics PetHPBottleAddHPSum;
        public TotalNumStatistics PetPullUpPlayerTimes;
        public MaxNumStatistics PetSkillMaxRange;
        public TimeSpanStatistics PetSkillActiveSpan;
        public TimeSpanStatistics PrefectKillBuffDuration;
        public DigitStatistics PrefectComboNum;
        public TimeSpanStatistics PunchSpanTime;
        public TimeSpanStatistics QTEModDuration;
        public SpanStatistics QteGetMoneySpan;
        public SpanStatistics QteGetScoreSpan;
        public TimeSpanStatistics RedHatRoleSkillTime;
        public TimeSpanStatistics ReviveBuffDuration;
        public TimeSpanStatistics ReviveInvincibleDuration;
        public TimeSpanStatistics RideDragonMod;
        public TimeSpanStatistics RoleReviveNoHurtDuration;
        public TimeSpanStatistics ShadowDoppelgangerDuration;
        public MaxNumStatistics SinglePunchMaxRange;
        public MaxNumStatistics SinglePunchMaxTime;
        public SpanStatistics SlaugheCreateMstMax;
        public SpanStatistics SlaugheModMaxScore;
        public SpanStatistics SlaugheMstKillMax;
        public DigitStatistics SlaugherEnergy;
        public MinNumStatistics SlaugherEnergyWithoutItem;
        public TimeSpanStatistics SlaugherModDuration;
        public TimeSpanStatistics SwingDuration;
        /// <summary>
        /// Manager shared with the trackers, which each take a LevelStatisticsManager in their own
        /// SetParam.
        /// </summary>
        private LevelStatisticsManager _statistics;
        /// <summary>
        /// Identifier and time of the last role skill use, kept as a pair so one can be read
        /// against the other.
        /// </summary>
        private uint _lastRoleUseSkillID;
        private float _lastRoleUseSkillTime;
        public DigitStatistics UserHPDamage;
        public DigitStatistics UserFallHoleDamageHP;
        public DigitStatistics UserHurtDamageHP;
        public DigitStatistics UserAddHealHP;
        public DigitStatistics UserLockHPDuration;
        public DigitStatistics VampireAddHP;
        public TimeSpanStatistics VampireFallHoleNoHurtSpan;

        public GameStatistics()
        {
        }

        /// <summary>
        /// Private, so only this class can close every running time tracker at once.
        /// </summary>
        private void EndAllTimeStatistics()
        {
        }

        public void HandleRetainQteItem()
        {
        }

        public void Initialize()
        {
        }

        public void OnAddBuffEvent(uint buffID)
        {
        }

        public void OnApplicationPause(bool isPause)
        {
        }

        public void OnBeenItemDamage(uint itemID, uint hpHurt)
        {
        }

        public void OnCollideHideWall()
        {
        }

        public void OnCropperModCreateMst(uint resID)
        {
        }

        public void OnDoPetSkill(uint petID)
        {
        }

        public void OnEjectEnd()
        {
        }

        public void OnEjectStart()
        {
        }

        public void OnEndCropperMod()
        {
        }

        public void OnEndReviveEvent()
        {
        }

        public void OnEntityBeenCollect(uint resID)
        {
        }

        public void OnEntityCollectAddScore(uint resID, uint score)
        {
        }

        /// <summary>
        /// Takes the same resource id, entity component and entity type as RecordCollideStateData
        /// below, plus the other Collider.
        /// </summary>
        public void OnEntityCollide(uint resID, Collider otherCollider, EntityComponent entityCpt, RESINFO.EntityType enyType)
        {
        }

        public void OnFallHallEvent()
        {
        }

        public void OnGameEnd()
        {
        }

        public void OnGameEndPlay()
        {
        }

        public void OnGamePause()
        {
        }

        public void OnGameResume()
        {
        }

        public void OnGameStart()
        {
        }

        public void OnGameStartPlay()
        {
        }

        public void OnNetworkGameStartResponse()
        {
        }

        public void OnPetKillMstEnd()
        {
        }

        public void OnPetKillMstFullScreen(uint petID, LevelEntityAuxData.LevelEntityAuxNodeData target, float disp)
        {
        }

        public void OnPetKillMstStart()
        {
        }

        public void OnPetSkillCreateItem(uint petID, uint itemID, LevelEntityAuxData.LevelEntityAuxNodeData newEntity)
        {
        }

        public void OnQteModEnd()
        {
        }

        /// <summary>
        /// The QTE judgement comes with its int sequence id and an int money amount.
        /// </summary>
        public void OnQteModJudgeType(int seqID, RESINFO.QTEJudgeType type, int money)
        {
        }

        public void OnQteModStart()
        {
        }

        /// <summary>
        /// Role skill events come in four kinds (active, pause, resume, unactive); each takes the
        /// RoleAbility and the uint skill id.
        /// </summary>
        public void OnRoleSkillActiveEvent(RoleAbility ability, uint skillID)
        {
        }

        public void OnRoleSkillPauseEvent(RoleAbility ability, uint skillID)
        {
        }

        public void OnRoleSkillResumeEvent(RoleAbility ability, uint skillID)
        {
        }

        public void OnRoleSkillUnActiveEvent(RoleAbility ability, uint skillID)
        {
        }

        public void OnStartCropperMod()
        {
        }

        public void OnStartReviveEvent()
        {
        }

        public void OnSurpassFriend()
        {
        }

        private void RecordCollideStateData(uint resID, EntityComponent entityCpt, RESINFO.EntityType enyType)
        {
        }

        /// <summary>
        /// Pairs a pet id with three attribute keys (times, min CD, max CD); timeParam defaults to
        /// 1, the same default as TimeSpanStatistics.SetParam.
        /// </summary>
        private void RegisterPetSkillCreateItemStaitstics(uint petID, MGROUP_CS_LEVELBASEATTRTYPE timesType, MGROUP_CS_LEVELBASEATTRTYPE minCDType, MGROUP_CS_LEVELBASEATTRTYPE maxCDType, int timeParam = 1)
        {
        }

        /// <summary>
        /// Private reset of session state, so outside code cannot clear it apart from the lifecycle
        /// methods.
        /// </summary>
        private void ResetStatus()
        {
        }

        /// <summary>
        /// Sole setter for IsInCondenseBloodState, which is private.
        /// </summary>
        public void SetCondenseBloodState(bool isInState)
        {
        }

        public void Uninitialize()
        {
        }
    }
}
