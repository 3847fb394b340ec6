/*
 * Owns the game's guide subsystem as a singleton, bringing together config, event dispatcher, NPC
 * notices, the local guide manager, the network reporter and one control-flow entity per
 * unfinished system guide. Initialize builds every part in order. The first InitNetData after
 * Initialize loads the server's finished-guide bitmap and creates entities for the guides that are
 * still open, each with start conditions attached. When an entity reports it has finished,
 * WantFinishSystemGuide queues a report through GuideNetwork. A zero return code then runs the
 * guide's finish control flow, records it as finished and raises OnSystemGuideFinishEvent. Newbie
 * flags also go through the server, and the whole returned flag word is stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Assets.Scripts.Common;
using Assets.Scripts.Logical.ControlFlow.ControlFlowConfigItem;
using Assets.Scripts.Logical.Guide.Functions;
using Assets.Scripts.Logical.Guide.LocalGuide;
using Protocol;
using UnityEngine;

namespace Assets.Scripts.Logical.Guide
{
    public class GuideModule : Singleton<GuideModule>
    {
        public const uint NormalGameGuideFlagInEditor = 0xffffffff;
        public const Boolean IsSystemGuideUseLocalData = true;
        /// <summary>
        /// Highest guide ID accepted by HandleSystemGuideFinsh; every guide ID up to it
        /// passes.
        /// </summary>
        public const Int32 SystemGuideStartID = 255;

        /// <summary>
        /// Built in Initialize and set to null in Uninitialize. CreateSystemGuide and
        /// HandleSystemGuideFinsh read it without a null check, so they need Initialize first.
        /// </summary>
        public GuideConfig Config = null;

        /// <summary>
        /// Keyed by guide ID. An entry leaves when its start conditions leave the pack flag at
        /// zero, through RemoveGuideEntity, or through ClearEntities.
        /// </summary>
        private Dictionary<Byte, GuideEntity> _guideEntities = null;
         
        /// <summary>
        /// Replaced entirely by InitNetData and by successful newbie-flag replies.
        /// </summary>
        private UInt32 _newbieGuideFlag = Helper.GetBits32((Int32)MGROUP_CS_COMMON_GUIDE_FLAG.CS_MAX_GUIDE_FLAG);
        /// <summary>
        /// IDs of finished system guides. InitNetData checks Contains and SetSystemGuideFlag
        /// rejects repeats, so each ID appears at most once.
        /// </summary>
        private List<Byte> _systemGuideFlag = null;
        /// <summary>
        /// Makes sure entities are created only once per Initialize, because Dictionary.Add would
        /// throw on a second pass over the same guide IDs.
        /// </summary>
        private Boolean _systemGuideStarted = false;

        private GuideNetwork _network = null;
        
        #region event
        /// <summary>
        /// Initialize replaces this field-initialised instance with a fresh one.
        /// </summary>
        public GuideEventDispatcher EventDispatcher = new GuideEventDispatcher();

        LocalGuideManager _localGuideManager = new LocalGuideManager();
        public GuideNPC NPC = new GuideNPC();
        public delegate void OnSystemGuideFinishDelegate(Byte guideID);
        public event OnSystemGuideFinishDelegate OnSystemGuideFinishEvent = null;
        protected virtual void OnOnSystemGuideFinishEvent(Byte guideid)
        {
            if (OnSystemGuideFinishEvent != null)
            {
                OnSystemGuideFinishEvent(guideid);
            }
        }
        #endregion

        /// <summary>
        /// Config is built before anything that reads it, and NPC receives this module. Calling
        /// Initialize again replaces every part with a new instance.
        /// </summary>
        public void Initialize()
        {
            Config = new GuideConfig();
            Config.Initialize();

            _guideEntities = new Dictionary<Byte, GuideEntity>();

            _systemGuideFlag = new List<Byte>();
            _systemGuideStarted = false;

            _localGuideManager = new LocalGuideManager();
            _localGuideManager.Initialize();

            NPC = new GuideNPC();
            NPC.Initialize(this);

            EventDispatcher = new GuideEventDispatcher();
            EventDispatcher.Initialize();

            _network = new GuideNetwork();
            _network.Initialize();
        }

        /// <summary>
        /// Each part is shut down and then set to null, so a second call skips every block.
        /// </summary>
        public void Uninitialize()
        {
            if (NPC != null)
            {
                NPC.Uninitialize();
                NPC = null;
            }

            if (Config != null)
            {
                Config.Uninitialize();
                Config = null;
            }

            if (_guideEntities != null)
            {
                ClearEntities();
                _guideEntities = null;
            }

            if (_systemGuideFlag != null)
            {
                _systemGuideFlag.Clear();
                _systemGuideFlag = null;
            }


            if (_localGuideManager != null)
            {
                _localGuideManager.Uninitialize();
                _localGuideManager = null;
            }

            if (EventDispatcher != null)
            {
                EventDispatcher.Uninitialize();
                EventDispatcher = null;
            }

            if (_network != null)
            {
                _network.Uninitialize();
                _network = null;
            }

            OnSystemGuideFinishEvent = null;
        }

        /// <summary>
        /// Entities are shut down and uninitialised while their values are enumerated; the
        /// dictionary is cleared only afterwards, because changing it during enumeration would
        /// throw.
        /// </summary>
        private void ClearEntities()
        {
            var itr = _guideEntities.Values.GetEnumerator();
            while (itr.MoveNext())
            {
                var entity = itr.Current;
                entity.ShutdownEntity();
                entity.Uninitialize();
            }

            _guideEntities.Clear();
        }

        #region public interface
        /// <summary>
        /// Replaces the whole newbie flag word with the server value, takes the finished system
        /// guides from the bitmap (guide i in byte i / 8, bit i % 8) and, at the first login, starts
        /// the system guides.
        /// </summary>
        public void InitNetData(CSDT_NORMAL_RSP_INFO netData)
        {
            _newbieGuideFlag = netData.wNewPlayerGuideFlag;
            // Walks bLen * 8 bits, with guide i in byte i / 8 and bit i % 8. Example: with bLen 1
            // and byte 0 equal to 5, bits 0 and 2 are set, so guides 0 and 2 are added.
            for (int i = 0; i < netData.stSystemGuide.bLen * 8; i++)
            {
                if ((netData.stSystemGuide.szGuideBitMap[i / 8] & (1 << (i % 8))) != 0 && !_systemGuideFlag.Contains((Byte)i))
                {
                    _systemGuideFlag.Add((Byte)i);
                }
            }
            // Only the first reply after Initialize creates entities; later replies only add newly
            // finished IDs.
            if (!_systemGuideStarted)
            {
                _systemGuideStarted = true;
                InitSystemGuide();
            }
        }

        public void InitSystemGuide()
        {

            InitSystemGuideEntities();

        }

        /// <summary>
        /// 取所有系统引导实体，存储新手引导完成状态，确认开始状态
        /// </summary>
        private void InitSystemGuideEntities()
        {
            //得到所有系统引导的实体，并存储其ID，新手引导完成状态，提供给下次注册做判断
            var itr = Config.GuideInfos.GetEnumerator();
            // Tries to create one entity for each configured guide; CreateSystemGuide skips guides
            // that are already finished.
            while (itr.MoveNext())
            {
                KeyValuePair<byte, GuideConfig.InfoConfig> info = itr.Current;
                CreateSystemGuide(info.Value);
            }
        }

        /// <summary>
        /// The control-flow ID is the guide ID itself. The entity's finish event feeds
        /// WantFinishSystemGuide, and every configured condition gets its own StartCondition
        /// callback.
        /// </summary>
        private void CreateSystemGuide(GuideConfig.InfoConfig guideInfo)
        {
            var guideid = guideInfo.GuidID;
            //确认是否已经完成，不需要后下一步操作
            var isGuideFinish = _systemGuideFlag.Contains(guideid);
            if (isGuideFinish)
            {                
                return;
            }


            //先设置，已经存储此数据
            Int32 flag = (Int32)Helper.SetBits32(0);

            var controlFlowID = guideInfo.GuidID;

            var Entity = new ControlFlowGuideEntity();
            Entity.Initialize(new ControlFlowGuideConfigItem(controlFlowID));
            Entity.ID = guideid;
            Entity.OnGuideFinishEvent += (checkId) =>
            {
                WantFinishSystemGuide(checkId);
            };
            // Dictionary.Add throws if the ID is already present; the _systemGuideStarted guard
            // keeps this path to one run per Initialize.
            _guideEntities.Add(guideid, Entity);

            var itr =
                guideInfo.Conditions.GetEnumerator();
            while (itr.MoveNext())
            {
                // 开始检测前提条件，都满足才开始
                var conditionConfig = itr.Current;
                
                var currentCondition = new GuideFunctionCondition(conditionConfig.Param1);
                // Param2 goes through the as operator, so a value that is not a Delegate arrives
                // as null.
                currentCondition.AddCheckFunc(conditionConfig.Param2 as Delegate, conditionConfig.Param3);

                var startCondition = new StartCondition();
                startCondition.Initialize(currentCondition);
                // Only a callback with canStart true does any work. It identifies the guide by the
                // checkId it receives.
                startCondition.SignUpConditionFinishCheck((checkId, canStart) =>
                {
                    if (canStart)
                    {
                        //开始设置flag
                        flag = (Int32)Helper.GetBits32(0);

                        // The entity receives the flag by reference and may change it; the value
                        // left afterwards decides whether the entity is removed.
                        Entity.ConditionFinshPack((Byte)checkId, ref flag);

                        // When the flag is zero, the entity registered under checkId is taken out
                        // of the dictionary, shut down and uninitialised.
                        if ((flag ^ 0) == 0)
                        {
                            
                            var doneEntity = _guideEntities[(Byte)checkId];
                            _guideEntities.Remove((Byte)checkId);
                            doneEntity.ShutdownEntity();
                            doneEntity.Uninitialize();
                        }
                    }
                });
            }

        }

        /// <summary>
        /// Queues a CS_SYSTEM_GUIDE report without award. GuideNetwork calls this callback only for
        /// a reply that arrived, and only a zero wRetCode marks the guide finished, so any other
        /// outcome leaves the guide unfinished locally.
        /// </summary>
        public void WantFinishSystemGuide(Byte guideid)
        {
            _network.WantFinishNewbieGuide(MGROUP_CS_NEWER_GUIDE_TYPE.CS_SYSTEM_GUIDE,
                guideid,
                (netdata) =>
                {
                    if (netdata.wRetCode == 0)
                    {
                        //返回成功后才进行下面的动作
                        NetHandleSystemGuideFinish(netdata);
                    }
                }, false);
        }

        /// <summary>
        /// If the guide has a fight config, builds a new ControlFlow from its operation nodes and
        /// starts it. The flow's condition combines a block-panel condition with the Done status
        /// and a check that returns false every time. Without a fight config nothing happens.
        /// </summary>
        private void HandleSystemGuideFinsh(Byte guideid)
        {
            if ((guideid > SystemGuideStartID) || (guideid > byte.MaxValue))
            {
                Debug.LogError(":invalid systemGuideID:" + guideid + " is too big");
                return;
            }
            var guideFightInfo = Config.RequestSystemGuideFightIG(guideid);
            if (guideFightInfo != null)
            {
                var view = FightGuideView.GetView(Guide.GuidePhase.Done);
                var blockCondition = new BlockPanelCondition()
                    .SetView(view).SetStatus(BlockPanelCondition.Status.Done);
                var cfCondition = new Assets.Scripts.Logical.ControlFlow.CFCondition.CFCondition();
                cfCondition.AddCondition(blockCondition);
                cfCondition.AddCheckFunc(() => false, null);
                var cflow = new Assets.Scripts.Logical.ControlFlow.ControlFlow();

                var eventNodes = new List<Assets.Scripts.Logical.ControlFlow.CFVirtualNode>();

                var operationConfig = guideFightInfo.OperationConfig;
                // A missing OperationConfig still starts a flow, just with no nodes.
                if (operationConfig != null)
                {
                    foreach (var node in operationConfig.ControlFlowNodes)
                    {
                        eventNodes.Add(node);
                    }
                }

                cflow.ConfigNodes(new Assets.Scripts.Logical.ControlFlow.CFConfigNodes<Assets.Scripts.Logical.ControlFlow.CFVirtualNode>(eventNodes).GetConfigNodes());
                cflow.SetConditions(cfCondition);
                cflow.Start();
            }
        }

        private void NetHandleSystemGuideFinish(SCPKG_NEWER_GUIDE_RSP netdata)
        {
            // The guide ID is read from the server reply's stSystemGuide.wFlag, not from the
            // request that was sent.
            OnNetSystemGuideFinish((Byte)netdata.stGuideData.stSystemGuide.wFlag);
        }
        #endregion

        #region private interface
        /// <summary>
        /// Order matters: the finish flow runs first, then the flag is recorded, so
        /// OnSystemGuideFinishEvent listeners already see IsSystemGuideFinish return true.
        /// </summary>
        private void OnNetSystemGuideFinish(Byte guideid)
        {
            HandleSystemGuideFinsh(guideid);
            SetSystemGuideFlag(guideid, true);
            OnOnSystemGuideFinishEvent(guideid);
        }

        /// <summary>
        /// Each guard logs and returns. An entity that is already finished is left alone instead of
        /// being set up again.
        /// </summary>
        public void StartGuideEntity(Byte guideID)
        {
            if (_guideEntities == null)
            {
                Debug.LogError("_guideEntities is null");
                return;
            }
            if (!_guideEntities.ContainsKey(guideID))
            {
                Debug.LogError("_guideEntities not contain" + guideID);
                return;
            }

            if (_guideEntities[guideID] == null)
            {
                Debug.LogError("_guideEntities[guideID] is null guideID = " + guideID);
                return;
            }

            if (!_guideEntities[guideID].IsFinish)
            {
                _guideEntities[guideID].SetupEntity();
            }

        }

        /// <summary>
        /// An unknown ID is ignored; a known entity is shut down and then removed.
        /// </summary>
        public void RemoveGuideEntity(Byte guideid)
        {
            if (_guideEntities.ContainsKey(guideid))
            {
                var entity = _guideEntities[guideid];
                entity.ShutdownEntity();
                _guideEntities.Remove(guideid);
            }
        }

        /// <summary>
        /// 内部和网络都会调用，确保自己手机引导数据正确性
        /// </summary>
        public void SetSystemGuideFlag(Byte id, Boolean isFinish)
        {
            // Recreates the list if it is missing, so this also works after Uninitialize has set
            // it to null.
            if (null == _systemGuideFlag)
                _systemGuideFlag = new List<Byte>();

            if (isFinish)
            {
                // A second finish for the same ID logs and leaves the list unchanged.
                if (_systemGuideFlag.Contains(id))
                {
                    Debug.LogError("顺序执行错误" + id);
                    return;
                }
                _systemGuideFlag.Add(id);
            }
            else
            {
                // List.Remove does nothing when the ID is absent.
                _systemGuideFlag.Remove(id);
            }
        }

        public Boolean IsSystemGuideFinish(Byte id)
        {
            // Reads the list directly, which is null after Uninitialize.
            return _systemGuideFlag.Contains(id);
        }

        public void SetNewbieGuideFlag(MGROUP_CS_COMMON_GUIDE_FLAG type, Boolean isFinish)
        {
            // Nothing changes locally here; the flag word changes only when the server reply
            // succeeds.
            WantFinishNewbieGuideFlag(type, isFinish);
        }

        /// <summary>
        /// Whatever the requested value, the stored word becomes the server's wNewPlayerGuideFlag.
        /// </summary>
        public void WantFinishNewbieGuideFlag(MGROUP_CS_COMMON_GUIDE_FLAG type, Boolean isFinish)
        {
            // GuideNetwork writes this value into both the system and the common fields of the
            // request, with the common one cast to a byte.
            _network.WantFinishNewbieGuide(MGROUP_CS_NEWER_GUIDE_TYPE.CS_COMMON_GUIDE,
                (Int32)type,
                (netdata) =>
                {
                    if (netdata.wRetCode == 0)
                    {
                        //返回成功后才进行下面的动作
                        SetNewbieGuideFlag((uint)netdata.wNewPlayerGuideFlag);
                    }
                }, false);
        }

        /// <summary>
        /// Stores the word directly, without contacting the server.
        /// </summary>
        public void SetNewbieGuideFlag(UInt32 flag)
        {
            _newbieGuideFlag = flag;
        }
        #endregion

    }
}
