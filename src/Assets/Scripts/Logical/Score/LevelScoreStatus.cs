/*
 * Singleton that tracks one level run. It holds the score, money and evaluation sequence in
 * IntCrypto and UintCrypto wrappers rather than plain integers. It also keeps best-score flags,
 * top scores from before the run, item destroy counts, a phase list, settlement bonus entries and
 * the server's evaluation reply. It publishes four events: final data received, level entity
 * trigger, score change and money change. Each is backed by a private delegate field, and its add
 * and remove accessors combine or remove the handler while holding a lock on the instance. A
 * fifth, field-like event announces applying statistics data. Pile-filling methods take the
 * collect pile by reference.
 */
using System;
using System.Collections.Generic;
using Assets.Scripts.Common;
using Assets.Scripts.Common.Security.BaseDataTypes;
using Assets.Scripts.Framework.NetWorkModule;
using Assets.Scripts.Logical.GameModule.LevelEntity;
using static Assets.Scripts.Logical.GameModule.LevelEntity.EntityFunction;
using Assets.Scripts.Logical.Player;
using Assets.Scripts.Logical.Rank;
using Assets.Scripts.Logical.Score.Statistics;
using Protocol;
using RESINFO;

namespace Assets.Scripts.Logical.Score
{
    public class LevelScoreStatus : Singleton<LevelScoreStatus>
    {
        public delegate void DelegateFinalDataReceived();

        public delegate void DelegateLevelEntityTrigger(LevelEntityConfig.EntityInfo entityInfo, EntityCondition conditionType);

        /// <summary>
        /// DelegateMoneyChange and DelegateScoreChange share one signature but are distinct
        /// delegate types. A method group converts to either, but an instance of one cannot be
        /// assigned to the other without wrapping.
        /// </summary>
        public delegate void DelegateMoneyChange(int value, LevelEntityConfig.EntityInfo entityInfo, EntityCondition conditiontype);

        public delegate void DelegateScoreChange(int value, LevelEntityConfig.EntityInfo entityInfo, EntityCondition conditiontype);

        public delegate void OnApplyStatisticsData();

        private UintCrypto _gameEvalSeq;
        private IntCrypto _money;
        private bool _moneyChanged;
        private IntCrypto _score;
        private bool _scoreChanged;

        public bool IsCurWeekBest;
        public bool IsHistoryBest;
        public uint CurWeekTopScoreBeforeSoce;
        public uint CurHistoryTopScoreBeforeSoce;

        /// <summary>
        /// The field is readonly, so the dictionary reference cannot be replaced, but any caller
        /// can still add, change or remove counts in it.
        /// </summary>
        public readonly Dictionary<uint, int> DestroyItemCounts = new Dictionary<uint, int>();

        private LevelStatisticsManager _statisticsManager;

        /// <summary>
        /// Only the list reference is fixed; its contents can change freely.
        /// </summary>
        private readonly List<uint> _levelPhaseList = new List<uint>();

        /// <summary>
        /// Created with the singleton, so the phase config object exists before Initialize.
        /// </summary>
        private LevelPhaseSetCfg _levelPhaseSetCfg = new LevelPhaseSetCfg();
        private CSCltPkg _lastEvalPkg;
        private bool _isGameStarting;

        /// <summary>
        /// This public list can be reassigned or edited by any caller.
        /// </summary>
        public List<SettleAdditionInfo> SettleAdditionInfos = new List<SettleAdditionInfo>();

        /// <summary>
        /// SettleAdditionInfo is a value type, so reading a list element or iterating with foreach
        /// gives a copy. Changing a field takes effect only after the element is written back by
        /// index.
        /// </summary>
        public struct SettleAdditionInfo
        {
            public SettleAdditionType Type;
            public string Icon;
            public int Rate;
        }

        /// <summary>
        /// In the code shown, only the OnFinalDataReceived accessors below assign this backing
        /// field, and always under the lock.
        /// </summary>
        private DelegateFinalDataReceived delegateFinalDataReceivedImp;

        private DelegateLevelEntityTrigger delegateLevelEntityTriggerImp;

        private DelegateScoreChange delegateScoreChangeImp;

        private DelegateMoneyChange delegateMoneyChangeImp;

        /// <summary>
        /// Custom accessors route subscription through Delegate.Combine and Delegate.Remove on the
        /// private field while holding a lock on this instance.
        /// </summary>
        public event DelegateFinalDataReceived OnFinalDataReceived
        {
            add
            {
                // Because the lock is on this, any outside code that locks the singleton instance
                // also blocks subscription while it holds that lock.
                lock (this)
                {
                    // Delegate.Combine returns a new delegate, so the field must be reassigned.
                    // When the field is null the result is just the new handler. The cast is
                    // needed because Combine returns Delegate.
                    delegateFinalDataReceivedImp = (DelegateFinalDataReceived)Delegate.Combine(delegateFinalDataReceivedImp, value);
                }
            }
            remove
            {
                lock (this)
                {
                    // Delegate.Remove drops the last matching occurrence of the handler and
                    // returns null once none remain, so anyone invoking the backing field must
                    // check for null. Removing a handler that was never added leaves the field
                    // unchanged.
                    delegateFinalDataReceivedImp = (DelegateFinalDataReceived)Delegate.Remove(delegateFinalDataReceivedImp, value);
                }
            }
        }

        /// <summary>
        /// Same locked combine-and-remove pattern as OnFinalDataReceived, backed by
        /// delegateLevelEntityTriggerImp.
        /// </summary>
        public event DelegateLevelEntityTrigger OnLevelTriggerEntityFunction
        {
            add
            {
                lock (this)
                {
                    delegateLevelEntityTriggerImp = (DelegateLevelEntityTrigger)Delegate.Combine(delegateLevelEntityTriggerImp, value);
                }
            }
            remove
            {
                lock (this)
                {
                    delegateLevelEntityTriggerImp = (DelegateLevelEntityTrigger)Delegate.Remove(delegateLevelEntityTriggerImp, value);
                }
            }
        }

        /// <summary>
        /// Same pattern, backed by delegateScoreChangeImp; subscribers get the change value along
        /// with the entity info and condition.
        /// </summary>
        public event DelegateScoreChange OnScoreChange
        {
            add
            {
                lock (this)
                {
                    delegateScoreChangeImp = (DelegateScoreChange)Delegate.Combine(delegateScoreChangeImp, value);
                }
            }
            remove
            {
                lock (this)
                {
                    delegateScoreChangeImp = (DelegateScoreChange)Delegate.Remove(delegateScoreChangeImp, value);
                }
            }
        }

        /// <summary>
        /// Same pattern, backed by delegateMoneyChangeImp, with the same parameter shape as the
        /// score event.
        /// </summary>
        public event DelegateMoneyChange OnMoneyChange
        {
            add
            {
                lock (this)
                {
                    delegateMoneyChangeImp = (DelegateMoneyChange)Delegate.Combine(delegateMoneyChangeImp, value);
                }
            }
            remove
            {
                lock (this)
                {
                    delegateMoneyChangeImp = (DelegateMoneyChange)Delegate.Remove(delegateMoneyChangeImp, value);
                }
            }
        }

        /// <summary>
        /// These protected virtual methods have the same parameters as their events, so a subclass
        /// can override them.
        /// </summary>
        protected virtual void OnOnFinalDataReceived()
        {
        }

        protected virtual void OnOnLevelTriggerEntityFunction(LevelEntityConfig.EntityInfo entityInfo, EntityCondition conditiontype)
        {
        }

        protected virtual void OnOnScoreChange(int value, LevelEntityConfig.EntityInfo entityinfo, EntityCondition conditiontype)
        {
        }

        protected virtual void OnOnMoneyChange(int value, LevelEntityConfig.EntityInfo entityinfo, EntityCondition conditiontype)
        {
        }

        /// <summary>
        /// A field-like event with default accessors, so unlike the four above it does not take the
        /// lock on this instance when handlers are added or removed.
        /// </summary>
        public event OnApplyStatisticsData ApplyStatisticsDataDelg;

        /// <summary>
        /// The public setter lets any caller replace the stored evaluation reply.
        /// </summary>
        public SCPKG_LEVEL_EVAL_RSP RealLevelEvalData { get; set; }

        public void Initialize()
        {
        }

        public void Uninitialize()
        {
        }

        public void SetEvalSeq(uint evalSeq)
        {
        }

        /// <summary>
        /// start game
        /// </summary>
        public void OnGameStart()
        {
        }

        /// <summary>
        /// 重置LevelScoreStatus 除时间以外的数据
        /// </summary>
        public void ResetRecord()
        {
        }

        public void OnGameEnd()
        {
        }

        public void ChangeMoney(int value)
        {
        }

        private void OnFrameUiChange()
        {
        }

        public void ChangeMoney(int value, LevelEntityConfig.EntityInfo entityInfo, EntityCondition conditiontype)
        {
        }

        public void ChangeScore(int value, LevelEntityConfig.EntityInfo entityInfo, EntityCondition conditiontype)
        {
        }

        public void ChangeScore(MGROUP_CS_LEVELBASEATTRTYPE type, int value)
        {
        }

        private void ChangeScore(int value)
        {
        }

        public void OnTriggerEntityFunction(LevelEntityConfig.EntityInfo entityInfo, EntityCondition entityCondition)
        {
        }

        public void OnChangeLevelPhase(string levelPhaseName)
        {
        }

        /// <summary>
        /// Applies the statistics data.
        /// </summary>
        public void ApplyStatisticsData()
        {
        }

        /// <summary>
        /// Reportings the level result.
        /// </summary>
        public void ReportingLevelResult()
        {
        }

        private void AlertLevelEvalRequestLog(CSPKG_LEVEL_EVAL_REQ netData)
        {
        }

        private void OnNetMsgLevelScoreResponse(CSMsgResult result, CSSvrPkg msg, CSCltPkg sendMsg)
        {
        }

        public void NotifyErrorAndReconnect(CSMsgResult errorType)
        {
        }

        private void NotifyErrorToRetry(string strErrorMsg)
        {
        }

        public void OnDialogBtnClick(string btnName)
        {
        }

        private void OnStatisticsErrorKnowed(string btnname)
        {
        }

        private void ResponseFinalResult(SCPKG_LEVEL_EVAL_RSP netData)
        {
        }

        public void ClearRecordFinalResult()
        {
        }

        /// <summary>
        /// pileData is passed by ref, so any assignment to it here, including replacing it whole,
        /// reaches the caller's variable. The same holds for every fill method below.
        /// </summary>
        private void FillPileData(MGROUP_CS_LEVELPILETYPE pileID, ref CSDT_LEVEL_COLLECTPILE pileData)
        {
        }

        private void FillPileDataByCollidePlayerStatus(MGROUP_CS_LEVELPILETYPE pileID, ref CSDT_LEVEL_COLLECTPILE pileData)
        {
        }

        private void FillPileDataByNumScoreRecord(MGROUP_CS_LEVELPILETYPE pileType, Dictionary<uint, NumScoreRecords.NumScoreData> records, ref CSDT_LEVEL_COLLECTPILE pileData)
        {
        }

        private void FillPileDataCollectAppear(ref CSDT_LEVEL_COLLECTPILE pileData)
        {
        }

        private void FillPileDataPerfectComboScore(ref CSDT_LEVEL_COLLECTPILE pileData)
        {
        }

        private void FillPileDataPerfectComboNum(ref CSDT_LEVEL_COLLECTPILE pileData)
        {
        }

        private void FillPileDataRecordsByKeyValueList(MGROUP_CS_LEVELPILETYPE pileType, List<NumPairData> records, ref CSDT_LEVEL_COLLECTPILE pileData)
        {
        }

        private void FillPileDataRecordsScore(MGROUP_CS_LEVELPILETYPE pileType, Dictionary<uint, NumScoreRecords.NumScoreData> records, ref CSDT_LEVEL_COLLECTPILE pileData)
        {
        }

        private void FillPileDataRecordsNum(MGROUP_CS_LEVELPILETYPE pileType, Dictionary<uint, NumScoreRecords.NumScoreData> records, ref CSDT_LEVEL_COLLECTPILE pileData)
        {
        }

        private void FillPileDataSkillKillScore(MGROUP_CS_LEVELPILETYPE pileType, Dictionary<uint, NumScoreRecords.NumScoreData> records, ref CSDT_LEVEL_COLLECTPILE pileData)
        {
        }

        private void FillPileDataSkillKillNum(MGROUP_CS_LEVELPILETYPE pileType, Dictionary<uint, NumScoreRecords.NumScoreData> records, ref CSDT_LEVEL_COLLECTPILE pileData)
        {
        }

        private void FillPileDataQteGrade(ref CSDT_LEVEL_COLLECTPILE pileData)
        {
        }

        private void FillPileDataQteMoney(ref CSDT_LEVEL_COLLECTPILE pileData)
        {
        }

        private void FillPileDataMonsterKillNum(MGROUP_CS_LEVELPILETYPE pileType, Dictionary<uint, NumScoreRecords.NumScoreData> records, ref CSDT_LEVEL_COLLECTPILE pileData)
        {
        }

        private void FillPileDataMonsterKillScore(MGROUP_CS_LEVELPILETYPE pileType, Dictionary<uint, NumScoreRecords.NumScoreData> records, ref CSDT_LEVEL_COLLECTPILE pileData)
        {
        }

        private void FillPileDataCollectNum(ref CSDT_LEVEL_COLLECTPILE pileData)
        {
        }

        private void FillPileDataCollectScore(ref CSDT_LEVEL_COLLECTPILE pileData)
        {
        }

        private void FillPileDataAttr(ref CSDT_LEVEL_COLLECTPILE pileData)
        {
        }

        private void FillPileDataItemUse(ref CSDT_LEVEL_COLLECTPILE pileData)
        {
        }

        private void StatisticsPropUsed(uint usedProp)
        {
        }

        private void FillPileDataPreciousUse(ref CSDT_LEVEL_COLLECTPILE pileData)
        {
        }

        private void FillPileDataPreciousUseByResID(ref CSDT_LEVEL_COLLECTPILE pileData)
        {
        }

        private void FillPileDataRoleUse(ref CSDT_LEVEL_COLLECTPILE pileData)
        {
        }

        private void FillPileDataMapPhase(ref CSDT_LEVEL_COLLECTPILE pileData)
        {
        }

        /// <summary>
        /// 填充 关卡中通过前后方位信息，以及是否 SS S
        /// </summary>
        private void FillPileDataThroughData(ref CSDT_LEVEL_COLLECTPILE pileData)
        {
        }

        /// <summary>
        /// 添加结算加成记录
        /// </summary>
        /// <param name="type">类型</param>
        /// <param name="icon">显示加成图表</param>
        /// <param name="rate">加成系数</param>
        public void AddSettleAdditionRecord(SettleAdditionType type, string icon, int rate)
        {
        }

        public void ResetSettleAdditionRecord()
        {
        }
    }
}
