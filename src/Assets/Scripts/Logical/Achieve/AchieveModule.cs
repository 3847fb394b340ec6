/*
 * Keeps the client's achievement list, keyed by byte achievement ID, and turns server data and
 * replies into events for listeners. Initialize must run before anything else: it creates the
 * dictionary and the AchieveNetwork helper, and takes the config from GameDataMgr. A full server
 * sync goes through RefreshDataBySyncFromSvr, which rebuilds every entity through AddEntity and
 * wires each entity's finish and update callbacks to this module's events. A claim starts in
 * WantFinishAchieve, goes out through AchieveNetwork, and comes back into AchieveFinish.
 * AchieveFinish raises the entity's level and shows the award.
 */
using System;
using System.Collections.Generic;
using Assets.Scripts.Common;
using Assets.Scripts.Common.FunctionQueue;
using Assets.Scripts.Framework.Config;
using Assets.Scripts.Framework.Evt;
using Assets.Scripts.Framework.NetWorkModule;
using Assets.Scripts.Logical.Award;
using Assets.Scripts.Logical.Condition;
using Assets.Scripts.Logical.GameModule;
using Assets.Scripts.Logical.Player;
using Assets.Scripts.Logical.Quest;
using Protocol;
using Assets.Scripts.GameSystem;
using UnityEngine;

namespace Assets.Scripts.Logical.Achieve
{
    public partial class AchieveModule : Singleton<AchieveModule>
    {
        public delegate void DelegateAchieveListChange();

        public delegate void DelegateAchieveUpdate(AchieveEntity entity);

        public delegate void DelegateAchieveFinish(AchieveEntity entity, int level);

        /// <summary>
        /// Entities by achievement ID, taken from the config row's ID; created in Initialize, so it
        /// is null before that.
        /// </summary>
        public Dictionary<byte, AchieveEntity> AchieveEntitys;

        private AchieveNetwork _network;

        public AchieveConfig Config;

        /// <summary>
        /// Each raise helper checks for subscribers first, so raising an event with no listeners
        /// does nothing.
        /// </summary>
        protected virtual void OnOnListChangeEvent()
        {
            if (this.OnListChangeEvent != null)
            {
                this.OnListChangeEvent();
            }
        }

        protected virtual void OnOnAchieveUpdateEvent(AchieveEntity entity)
        {
            if (this.OnAchieveUpdateEvent != null)
            {
                this.OnAchieveUpdateEvent(entity);
            }
        }

        protected virtual void OnOnAchieveFinishEvent(AchieveEntity entity, int level)
        {
            if (this.OnAchieveFinishEvent != null)
            {
                this.OnAchieveFinishEvent(entity, level);
            }
        }

        public void Initialize()
        {
            this.AchieveEntitys = new Dictionary<byte, AchieveEntity>();
            this._network = new AchieveNetwork();
            this._network.Initialize();

            // The config is the shared instance held by GameDataMgr, not a new one; Uninitialize
            // only drops this module's reference to it.
            this.Config = GameDataMgr.Instance.achieveDatabin;
        }

        public void Uninitialize()
        {
            this._network.Uninitialize();
            this._network = null;

            // Entities are not cleared here; the next full sync clears them.
            this.Config = null;
        }

        //刷新全量数据
        public void RefreshDataBySyncFromSvr(ACHIEVEMENTINFO stAchievementInfo)
        {
            // Clearing first means achievements missing from the new sync are gone from the
            // dictionary afterwards.
            this.AchieveEntitys.Clear();

            // At most 20 entries are read, and only the first bCnt of them: with bCnt 3, indices 0
            // to 2 are added, and with bCnt 25 the loop still stops at 20.
            for (int i = 0; i < 20; i++)
            {
                if (i < (int)stAchievementInfo.bCnt)
                {
                    // An ID with no config row yields a null config, which AddEntity skips.
                    this.AddEntity(
                        this.Config.GetAchieveConfigData(stAchievementInfo.astAchievementInfo[i].bID),
                        stAchievementInfo.astAchievementInfo[i].bLevel,
                        stAchievementInfo.astAchievementInfo[i].stCondData);
                }
            }

            // The flag is reset before the list-change event, so handlers of that event already
            // see it as false.
            this.IsHadTipFinishAchieve = false;

            // Raised once after all entities are added, not once per entity.
            this.OnOnListChangeEvent();
        }

        public void AddEntity(AchieveConfigData configData, byte level, CSDT_CONDITION_ITEM stCond)
        {
            if (configData != null)
            {
                AchieveEntity achieveEntity = null;
                // An ID seen again reuses its entity; calling Add on the dictionary with an
                // existing key would throw.
                if (this.AchieveEntitys.ContainsKey(configData.ID))
                {
                    achieveEntity = this.AchieveEntitys[configData.ID];
                }
                else
                {
                    achieveEntity = new AchieveEntity(configData);
                    this.AchieveEntitys.Add(configData.ID, achieveEntity);
                }

                // Both subscriptions are added on every call, including for a reused entity.
                achieveEntity.OnFinish += this.OnAchieveFinish;
                achieveEntity.OnUpdate += this.OnAchieveUpdate;
                // The level is stored before CreateCondition, which receives the same level value.
                achieveEntity.Level = level;

                achieveEntity.CreateCondition(level, stCond);
            }
        }

        /// <summary>
        /// Removes its own finish subscription before raising the module event, so the entity's
        /// next finish only reaches this module if AddEntity wires it again.
        /// </summary>
        private void OnAchieveFinish(AchieveEntity achieve)
        {
            achieve.OnFinish -= this.OnAchieveFinish;
            this.OnOnAchieveFinishEvent(achieve, achieve.Level);
        }

        /// <summary>
        /// Applies a server-confirmed finish; an ID with no entity is ignored, and nothing happens
        /// at all in that case.
        /// </summary>
        public void AchieveFinish(byte achieveID, byte level, CSDT_AWARD_INFO award)
        {
            if (this.AchieveEntitys.ContainsKey(achieveID))
            {
                AchieveEntity achieveEntity = this.AchieveEntitys[achieveID];
                // The award row is looked up by the achievement ID and the new level from the
                // reply, not by the entity's old level.
                RESACHIEVEDATA resAchieveData = GameDataMgr.Instance.achieveDatabin.GetResAchieveData((int)achieveID, (int)level);
                achieveEntity.ChangeLevel(level);
                List<AwardProcessor.AwardData> list = new List<AwardProcessor.AwardData>();
                GlobalDelegate.AwardItemIdentifier identifier = new GlobalDelegate.AwardItemIdentifier();
                ParamPair<AwardProcessor.AwardData, GlobalDelegate.AwardItemIdentifier> paramPair = default(ParamPair<AwardProcessor.AwardData, GlobalDelegate.AwardItemIdentifier>);
                AwardProcessor.AwardData item = default(AwardProcessor.AwardData);
                // The single award is wrapped in a one-element array, so the loop body runs
                // exactly once.
                CSDT_AWARD_INFO[] items = { award };
                for (int i = 0; i < items.Length; i++)
                {
                    paramPair.First.Name = resAchieveData.AwardName;
                    paramPair.First.Num = AwardProcessor.GetAwardNum(items[i]);
                    // An award count of zero marks the award as sent by mail.
                    paramPair.First.IsSendByMail = AwardProcessor.GetAwardNum(items[i]) == 0;

                    // The icon comes from the config row's AwardID; ChangeItemID may rewrite the
                    // identifier through ref before the icon path is built.
                    identifier.ItemId = (uint)resAchieveData.AwardID;
                    KillMonsterQuest.ChangeItemID(ref identifier);
                    paramPair.First.Icon = GlobalDelegate.MakeAwardItemIconPath(identifier.Type, identifier.SubType, identifier.ItemId);
                    paramPair.First.AwardType = (MGROUP_CS_AWARD_TYPE)items[i].bType;
                    paramPair.Second = identifier;


                    // Only award types 1, 2 and 3 are added to the list; any other type leaves the
                    // list empty.
                    if (items[i].bType == 2)
                    {
                        DebugHelper.Log(resAchieveData.AwardName + AwardProcessor.GetAwardNum(items[i]).ToString());
                        item = GlobalDelegate.HandleAward(paramPair);
                        list.Add(item);
                    }
                    else
                    {
                        if (items[i].bType == 1)
                        {
                            DebugHelper.Log(resAchieveData.AwardName + AwardProcessor.GetAwardNum(items[i]).ToString());
                            item = GlobalDelegate.HandleAward(paramPair);
                            list.Add(item);
                        }
                        else
                        {
                            if (items[i].bType == 3)
                            {
                                DebugHelper.Log(resAchieveData.AwardName + AwardProcessor.GetAwardNum(items[i]).ToString());
                                item = GlobalDelegate.HandleAward(paramPair);
                                list.Add(item);
                            }
                        }
                    }
                }
                // Called even when the list is empty.
                GlobalDelegate.ShowGetController(list);
            }
        }

        private void OnAchieveUpdate(AchieveEntity achieve)
        {
            this.OnOnAchieveUpdateEvent(achieve);
        }

        /// <summary>
        /// With no capsule row for the ID, a finish is requested at level 1 without further checks.
        /// With a capsule row, the request is sent only when neither capsule check passes and the
        /// entity exists, and it uses the entity's current level. AchieveNetwork calls this again
        /// when the server answers with code -1.
        /// </summary>
        public void WantFinishAchieve(byte id)
        {
            CapsuleData capsuleDataById = GameDataMgr.Instance.capsuleDatabin.GetDataById(
                id);
            if (capsuleDataById == null)
            {
                this._network.RequestAchieveFinish(id, 1);
            }
            else
            {
                if (!PublicSystem.CheckHasUnOpenedCapsule() && !PublicSystem.CheckBagDependence(capsuleDataById.ItemID))
                {
                    if (!this.AchieveEntitys.ContainsKey(id))
                    {
                        return;
                    }
                    this._network.RequestAchieveFinish(id, this.AchieveEntitys[id].Level);
                }
            }
        }

        /// <summary>
        /// These events are raised only through the OnOn helper methods above.
        /// </summary>
        public event DelegateAchieveListChange OnListChangeEvent;

        public event DelegateAchieveUpdate OnAchieveUpdateEvent;

        public event DelegateAchieveFinish OnAchieveFinishEvent;
    }
}
