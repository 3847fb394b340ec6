/*
 * Monster generation for the cropper play mode. It holds wave formats, generation strategies and
 * conditions, per-track distance markers, counters, and the resource id lists that
 * GenerateNormalMonster can draw from. Start and Stop bracket normal generation, StartViolent and
 * StopViolent bracket the violent phase, and SelectRandomFormat takes the entry HP, enter mode and
 * level id. Every method body here is empty, so the fields keep their initial values within this
 * class.
 */
using System.Collections.Generic;
using UnityEngine;
using Assets.Scripts.Logical.GameModule.LevelPlayMode.Cropper.Weapon;

namespace Assets.Scripts.Logical.GameModule.LevelPlayMode.Cropper
{
    public class CropperMonsterGenerator
    {
        private const float GroundHeight = 1000.0f;

        /// <summary>
        /// Each pair ending in From and To bounds one range; Distance and GroupID complete the
        /// layout.
        /// </summary>
        public struct MonsterFormat
        {
            public int GroupID;
            public float Distance;
            public int MonsterCountFrom;
            public int MonsterCountTo;
            public float MonsterGapFrom;
            public float MonsterGapTo;
            public float WaveGapFrom;
            public float WaveGapTo;

            /// <summary>
            /// The constructor has no group parameter, so GroupID is always 0 until it is assigned
            /// afterwards.
            /// </summary>
            public MonsterFormat(float distance,
                int countFrom,
                int countTo,
                float gapFrom,
                float gapTo,
                float waveFrom,
                float waveTo)
            {
                this.GroupID = 0;
                this.Distance = distance;
                this.MonsterCountFrom = countFrom;
                this.MonsterCountTo = countTo;
                this.MonsterGapFrom = gapFrom;
                this.MonsterGapTo = gapTo;
                this.WaveGapFrom = waveFrom;
                this.WaveGapTo = waveTo;
            }
        }

        /// <summary>
        /// Holds the same kinds of input that SelectRandomFormat receives: an HP range given by
        /// hpLow and hpHigh, an enter mode, and a set of level ids.
        /// </summary>
        private struct GenerateCondition
        {
            public int ConditionID;
            public float hpLow;
            public float hpHigh;
            public MonsterCropper.EnterMode EnterMode;
            public short[] LevelIDs;
        }

        private bool _started = false;
        private bool _violentStarted = false;
        private GameObject _monsterGenerateSphere;
        private GameObject _monsterGroundGenerateSphere;

        public WeaponBase CurrentWeapon = null;

        #region Normal monster

        private int _normalMonsterCounter = 0;

        #endregion

        #region Violent monster
        private int _totalMonsterCounter = 0;

        private int _eliteMonsterThreshold = 0;

        private int _goldPigThreshold = 0;

        /// <summary>
        /// Readonly with a null initializer, so only a constructor of this class can give it
        /// another value.
        /// </summary>
        private readonly int[] _groundMonsterResId = null;

        /// <summary>
        /// Ten flying entity types, listed mostly as enemy and friend pairs. They are stored as int
        /// so the array fits the resIds parameter of GenerateNormalMonster.
        /// </summary>
        private readonly int[] _skyMonsterResId = new int[]
        {
            (int)RESINFO.EntityType.MonsterCrowEnemy,
            (int)RESINFO.EntityType.MonsterCrowFriend,
            (int)RESINFO.EntityType.MonsterGiantEnemy,
            (int)RESINFO.EntityType.MonsterGiantFriend,
            (int)RESINFO.EntityType.MonsterGoldenBirdEnemy,
            (int)RESINFO.EntityType.MonsterGoldenBirdFriend,
            (int)RESINFO.EntityType.MonsterLightningEnemy,
            (int)RESINFO.EntityType.MonsterLightningFriend,
            (int)RESINFO.EntityType.MonsterFlyingParrotFriend,
            (int)RESINFO.EntityType.MonsterFlyingParrotEnemy,
        };

        private readonly int[] _eliteMonsterResId = new int[]
        {
            (int)RESINFO.EntityType.MonsterButterFly, 
            (int)RESINFO.EntityType.MonsterHalfBoom,
            (int)RESINFO.EntityType.MonsterHotAirBalloon,
            (int)RESINFO.EntityType.MonsterLightning,
        };

        /// <summary>
        /// Stored as a single uint, unlike the int id arrays above.
        /// </summary>
        private readonly uint _goldPigMonsterResId = (uint)RESINFO.EntityType.MonsterGoldenPig;

        public float MonsterSpeedRatio = 2.0f;

        #endregion

        #region Monster formats

        /// <summary>
        /// Formats grouped under a uint key, with one list of MonsterFormat entries per group.
        /// </summary>
        private Dictionary<uint, List<MonsterFormat>> _monsterGenerateGroups;

        private RESINFO.ResCropperGenerateStrategy[] _generateStrategy;

        private GenerateCondition[] _generateConditions;

        // Distances at which the next monster and the next wave are generated.
        private float[] _lastMonsterDistance;
        /// <summary>
        /// Single elements of these arrays can be passed as the ref arguments lastMonsterDistance
        /// and nextWaveDistance, so changes made by GenerateNormalMonster land directly in the
        /// array slot.
        /// </summary>
        private float[] _nextWaveDistance;

        private float _gameplayFinishTime = 0.0f;

        // Get random format
        private MonsterFormat[] _curSkyFormats;
        private MonsterFormat[] _curGroundFormats;

        private MonsterFormat[] _curGroundFarFormats;
        private MonsterFormat[] _curGroundNearFormats;
        #endregion

        #region Lifetime

        public void Initialize()
        {
        }

        public void UnInitialize()
        {
        }

        public void UnloadMonsterGenerateSphere()
        {
            
        }

        #endregion

        #region Generate monster

        /// <summary>
        /// The two ref parameters let the method move the caller's stored distance markers in place
        /// instead of returning new values.
        /// </summary>
        public void GenerateNormalMonster(bool grounded,
            bool side,
            int[] resIds,
            MonsterFormat[] monsterFormats,
            ref float lastMonsterDistance,
            ref float nextWaveDistance,
            float zBaseLine,
            float zRange)
        {
            
        }

        #endregion

        #region Generate formats

        public void Start()
        {
        }

        public void Stop()
        {
        }

        public void StartViolent()
        {
        }
        
        public void StopViolent()
        {
        }

        /// <summary>
        /// 开局随机选择怪兽生成格式
        /// </summary>
        public void SelectRandomFormat(float currentHP, MonsterCropper.EnterMode enterMode, int levelId)
        {
        }

        #endregion

        #region Interface

        public void Update()
        {
            
        }

        #endregion
    }
}
