/*
 * Collects per-level statistics. NumPairData stores a key and a value, each in a UintCrypto
 * wrapper. LevelPhaseRecordData and LevelEntityNumRecordData are small records with binary write
 * and read methods. LevelStatisticsManager owns one run's records: two counters, a base attribute
 * map, collide and QTE lists, three key-value record sets and ten keyed count-and-score record
 * sets. The constructor creates every one of its fields, so none starts null. A monitor is
 * registered by giving it a reference back to the manager.
 */
using System.Collections.Generic;
using Assets.Scripts.Common.Security.BaseDataTypes;
using Protocol;
using RESINFO;

namespace Assets.Scripts.Logical.Score
{
    public struct NumPairData
    {
        public UintCrypto Key;
        public UintCrypto Value;

        /// <summary>
        /// Each plain uint is wrapped in a new UintCrypto as the pair is built.
        /// </summary>
        public NumPairData(uint key, uint value)
        {
            Key = new UintCrypto(key);
            Value = new UintCrypto(value);
        }
    }

    public class LevelPhaseRecordData
    {
        public uint PhaseID;
        public string PhaseName;

        public LevelPhaseRecordData()
        {
            
        }

        /// <summary>
        /// The write and read methods form a pair: fields must be read back in the same order and
        /// width they were written, or every later field in the buffer shifts.
        /// </summary>
        public void WriteToBinaryBuf(System.IO.BinaryWriter writer)
        {
        }

        public void ReadFromBinaryBuf(System.IO.BinaryReader reader)
        {
        }
    }

    /// <summary>
    /// Pairs a count with the phase ID and resource ID it belongs to; the same write and read order
    /// rule applies.
    /// </summary>
    public class LevelEntityNumRecordData
    {
        public uint Num;
        public uint PhaseID;
        public uint ResID;

        public LevelEntityNumRecordData()
        {
            
        }

        public void WriteToBinaryBuf(System.IO.BinaryWriter writer)
        {
        }

        public void ReadFromBinaryBuf(System.IO.BinaryReader reader)
        {
        }
    }

    public class LevelStatisticsManager
    {
        public struct CollideRecord
        {
            public EntityType EnyType;
            public UintCrypto ResID;
            public UintCrypto UserState;
        }

        public struct QteRecord
        {
            public UintCrypto JudgeType;
            public UintCrypto Score;
            public UintCrypto SeqIndex;
        }

        /// <summary>
        /// Both counters are assigned only in the constructor, each starting from 0.
        /// </summary>
        private readonly UintCrypto _monsterCreateRecord;
        private readonly UintCrypto _killMonsterRecord;
        /// <summary>
        /// Keyed by base attribute type. It starts empty, so a lookup for a type not yet recorded
        /// misses.
        /// </summary>
        private readonly Dictionary<MGROUP_CS_LEVELBASEATTRTYPE, IntCrypto> _baseAttrRecords;

        /// <summary>
        /// Both lists hold structs, so an element read by index is a copy and edits must be stored
        /// back to take effect.
        /// </summary>
        public List<CollideRecord> CollideRecords;
        public List<QteRecord> QteJudgeRecords;

        /// <summary>
        /// Each NumPairRecords instance keeps an ordered list of key-value pairs, so repeated keys
        /// are kept as separate entries.
        /// </summary>
        public NumPairRecords BuffPosRecord;
        public NumPairRecords DamageHurtPosRecord;
        public NumPairRecords CorpperScorePosRecord;

        /// <summary>
        /// Each NumScoreRecords instance maps a uint key to a count-and-score entry.
        /// </summary>
        public NumScoreRecords EntityCollectRecords;
        public NumScoreRecords EntityCreateRecords;
        public NumScoreRecords ItemDamageRecords;
        public NumScoreRecords KillMstRecords;
        public NumScoreRecords PerfectComboRecord;
        public NumScoreRecords PetCreateItemRecord;
        public NumScoreRecords RelayKillMstRecord;
        public NumScoreRecords RelaySkillKillMstRecord;
        public NumScoreRecords SkillKillMstRecords;
        public NumScoreRecords RoleSkillUseRecord;

        private List<LevelStatisticsMonitor> _statisticsList;

        public LevelStatisticsManager()
        {
            _monsterCreateRecord = new UintCrypto(0U);
            _killMonsterRecord = new UintCrypto(0U);
            _baseAttrRecords = new Dictionary<MGROUP_CS_LEVELBASEATTRTYPE, IntCrypto>();
            BuffPosRecord = new NumPairRecords();
            DamageHurtPosRecord = new NumPairRecords();
            CorpperScorePosRecord = new NumPairRecords();
            EntityCollectRecords = new NumScoreRecords();
            EntityCreateRecords = new NumScoreRecords();
            ItemDamageRecords = new NumScoreRecords();
            KillMstRecords = new NumScoreRecords();
            PerfectComboRecord = new NumScoreRecords();
            PetCreateItemRecord = new NumScoreRecords();
            RelayKillMstRecord = new NumScoreRecords();
            RelaySkillKillMstRecord = new NumScoreRecords();
            SkillKillMstRecords = new NumScoreRecords();
            RoleSkillUseRecord = new NumScoreRecords();
            _statisticsList = new List<LevelStatisticsMonitor>();
            QteJudgeRecords = new List<QteRecord>();
            CollideRecords = new List<CollideRecord>();
        }

        /// <summary>
        /// 注册 统计 事件
        /// </summary>
        public void Initialize()
        {
        }

        public void Uninitialize()
        {
        }

        public void ResetRecord()
        {
        }

        /// <summary>
        /// The argument order (seqIndex, judgeType, score) differs from QteRecord's field order
        /// (JudgeType, Score, SeqIndex), so callers must follow this signature, not the struct
        /// layout.
        /// </summary>
        public void AddQteRecord(uint seqIndex, uint judgeType, uint score)
        {
        }

        public void SetRecord(MGROUP_CS_LEVELBASEATTRTYPE type, uint value)
        {
        }

        /// <summary>
        /// chgValue is an int while SetRecord takes a uint. Only this overload accepts a negative
        /// change, and the map stores IntCrypto values.
        /// </summary>
        public void ChangeRecord(MGROUP_CS_LEVELBASEATTRTYPE type, int chgValue)
        {   
        }

        private void RegisterStatistics(LevelStatisticsMonitor statistics)
        {
            // This only sets the monitor's Manager field to this instance; _statisticsList is not
            // touched here.
            statistics.SetStatisticsManager(this);
        }

        public void OnGameStart()
        {
        }

        public void ClearStatisticsList()
        {
        }

        public void OnCreateEntity(uint resID)
        {
        }

        public void OnUseSkill(uint skillID)
        {
        }

        public void OnSkillKill(uint roleID, uint skillID, uint score)
        {
        }

        public void OnKillMonster(byte roleID, uint resID, uint score)
        {
        }

        public void OnKillMonster(byte roleID, uint resID)
        {
        }

        public void RecordCollide(uint resID, EntityType enyType, uint userState)
        {
        }
    }
}
