/*
 * Turns a server award list into display data, posts an alert, and optionally shows a tip for the
 * action that granted the awards. ProcessAward maps each award through ChangeItemID and
 * GlobalDelegate.HandleAward and collects the results both in an alert message and in a list. The
 * alert is posted only if it has entries. A non-empty action name triggers a tips lookup, which,
 * when valid, fills present-item data and opens the lock-present UI. Persistent data is saved at
 * the end of every call.
 */
using Assets.Scripts.Common;
using Assets.Scripts.Common.FunctionQueue;
using Assets.Scripts.Framework.Config;
using Assets.Scripts.Framework.Evt;
using Assets.Scripts.Logical.ActiveValue;
using Assets.Scripts.Logical.GameModule;
using Assets.Scripts.Logical.Pet;
using Assets.Scripts.Logical.Player;
using Assets.Scripts.UI;
using Protocol;
using System;
using System.Collections.Generic;
using UnityEngine;
using Assets.UIRawResources.Script.Hall;

namespace Assets.Scripts.Logical.Award
{
    public partial class AwardProcessor : Singleton<AwardProcessor>
    {
        /// <summary>
        /// A struct, so a copy added to a list does not change when the source is modified later.
        /// </summary>
        public struct AwardData
        {
            public MGROUP_CS_AWARD_TYPE AwardType;

            public string Name;

            public string Icon;

            public int Num;

            public object Obj;

            public bool IsSendByMail;

            public string AlertMsg;
        }

        public void ProcessAward(CSDT_AWARD_LIST awardList, string actionTypeName = "")
        {
            List<AwardData> list = new List<AwardData>();
            AlertMessage alertMessage = new AlertMessage();
            PresentItemData presentItemData = new PresentItemData();
            GlobalDelegate.AwardItemIdentifier identifier = new GlobalDelegate.AwardItemIdentifier();
            // The pair is reused on every pass; Name, Num, IsSendByMail, Icon, AwardType and
            // Second are reassigned each time, while Obj and AlertMsg stay at their defaults.
            ParamPair<AwardData, GlobalDelegate.AwardItemIdentifier> paramPair = default(ParamPair<AwardData, GlobalDelegate.AwardItemIdentifier>);
            // Only the first bCount entries of astAward are read.
            for (int i = 0; i < (int)awardList.bCount; i++)
            {
                CSDT_AWARD_INFO awardInfo = awardList.astAward[i];
                paramPair.First.Name = ((MGROUP_CS_AWARD_TYPE)awardInfo.bType).ToString();
                paramPair.First.Num = GetAwardNum(awardInfo);
                // An award count of zero marks the award as sent by mail.
                paramPair.First.IsSendByMail = (GetAwardNum(awardInfo) == 0);
                identifier.ItemId = GetAwardItemID(awardInfo);
                KillMonsterQuest.ChangeItemID(ref identifier);
                paramPair.First.Icon = GlobalDelegate.MakeAwardItemIconPath(identifier.Type, identifier.SubType, identifier.ItemId);
                paramPair.First.AwardType = (MGROUP_CS_AWARD_TYPE)awardInfo.bType;
                paramPair.Second = identifier;
                AwardData item = GlobalDelegate.HandleAward(paramPair);
                alertMessage.MessageList.Add(item);
                list.Add(item);
            }
            // With a bCount of 0 no alert is posted.
            if (alertMessage.MessageList.Count > 0)
            {
                MessageManager.Instance.AddMessage(alertMessage);
            }
            // The default empty action name skips the tips path entirely.
            if (actionTypeName != string.Empty)
            {
                ushort tipsId = Singleton<GlobalInfoSelector>.Instance.FetchTips(actionTypeName);
                if (tipsId != GlobalInfoSelector.InvalidTipsId)
                {
                    uint itemCount = Singleton<GlobalInfoSelector>.GetInstance().GetItemCount(tipsId);
                    presentItemData.ContainItem(tipsId, actionTypeName, itemCount, list);
                    Singleton<TipsProxy>.Instance.SetPresentItemTipConfigAsDirty();
                    string npcName = string.Empty;
                    string npcDesc = string.Empty;
                    string tipTitle = string.Empty;
                    // The pair is built with the description first and the name second, and both
                    // are empty here.
                    ParamPair<string, string> param = new ParamPair<string, string>(npcDesc, npcName);
                    PublicSystem.ShowLockPresentSystem(tipTitle, param, this.AddUnlockGainTips, 1, tipsId, 2u, 2u);
                }
            }
            // Saves on every call, even when there were no awards.
            PersistenceManager.GetInstance().Save();
        }
    }
}
