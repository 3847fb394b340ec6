/*
 * Statistics monitor that decides, for each uint ID, which base attribute types its count, money
 * and score are recorded under. It keeps three dictionaries, all created empty in the constructor.
 * Its private handlers match the score change, money change and level entity trigger event
 * signatures of LevelScoreStatus, so they can subscribe to those events directly. The constructor
 * binds the manager itself.
 */
using System.Collections.Generic;
using Assets.Scripts.Common.Security.BaseDataTypes;
using Assets.Scripts.Logical.GameModule.LevelEntity;
using static Assets.Scripts.Logical.GameModule.LevelEntity.EntityFunction;
using Protocol;
using RESINFO;

namespace Assets.Scripts.Logical.Score.Statistics
{
    public class StatisticsGameScoreRecord : LevelStatisticsMonitor
    {
        /// <summary>
        /// A money entry carries two attribute types, one for money and one for QTE counts, which
        /// is why this dictionary holds a small class instead of a single enum value.
        /// </summary>
        private class CollectRecordTypeData
        {
            public MGROUP_CS_LEVELBASEATTRTYPE MoneyRecordType;
            public MGROUP_CS_LEVELBASEATTRTYPE QteNumType;
        }

        private readonly Dictionary<uint, MGROUP_CS_LEVELBASEATTRTYPE> _collectCountRecordType;
        private readonly Dictionary<uint, CollectRecordTypeData> _collectMoneyRecordType;
        private readonly Dictionary<uint, MGROUP_CS_LEVELBASEATTRTYPE> _collectScoreRecordType;

        public StatisticsGameScoreRecord(LevelStatisticsManager manager)
        {
            // The inherited Manager field is set directly, so this monitor is bound from
            // construction and does not need SetStatisticsManager.
            Manager = manager;
            _collectScoreRecordType = new Dictionary<uint, MGROUP_CS_LEVELBASEATTRTYPE>();
            _collectMoneyRecordType = new Dictionary<uint, CollectRecordTypeData>();
            _collectCountRecordType = new Dictionary<uint, MGROUP_CS_LEVELBASEATTRTYPE>();
        }

        public override void Initialize()
        {
        }

        public override void Uninitialize()
        {
        }

        public void ResetStatictics()
        {
        }

        private void InitResIDs()
        {
        }

        private void ScoreChangeEventHandle(int value, LevelEntityConfig.EntityInfo entityinfo, EntityCondition conditiontype)
        {
        }

        private void MoneyChangeEventHandle(int value, LevelEntityConfig.EntityInfo entityinfo, EntityCondition conditiontype)
        {
        }

        private void LevelTriggerEntityFunctionHandle(LevelEntityConfig.EntityInfo entityinfo, EntityCondition conditiontype)
        {
        }
    }
}
