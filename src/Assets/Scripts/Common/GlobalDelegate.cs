using System;
using System.Collections.Generic;
using Assets.Scripts.Logical.Award;
using Assets.Scripts.UI;

namespace Assets.Scripts.Common
{
    /// <summary>
    /// Shared steps for turning the server's awards into what the hall shows.
    /// </summary>
    public static class GlobalDelegate
    {
        public delegate void MessageReceiver<T>(T param);

        /// <summary>
        /// An award item's ID with the kind and index that KillMonsterQuest.ChangeItemID reads from it.
        /// </summary>
        public struct AwardItemIdentifier
        {
            public uint ItemId;

            public uint Type;

            public uint SubType;
        }

        public static string MakeAwardItemIconPath(uint type, uint subType, uint itemId)
        {
            return string.Format("UI/Icon/Award/{0}_{1}", type, subType);
        }

        /// <summary>
        /// The award as shown, carrying its item identifier.
        /// </summary>
        public static AwardProcessor.AwardData HandleAward(ParamPair<AwardProcessor.AwardData, AwardItemIdentifier> award)
        {
            AwardProcessor.AwardData data = award.First;
            data.Obj = award.Second;
            return data;
        }

        /// <summary>
        /// Shows the got awards; onClosed runs when the player closes them.
        /// </summary>
        public static void ShowGetController(List<AwardProcessor.AwardData> awards, Action onClosed = null)
        {
            AlertMessage message = new AlertMessage();
            message.MessageList.AddRange(awards);
            message.OnClosed = onClosed;
            MessageManager.Instance.AddMessage(message);
        }

        /// <summary>
        /// Shows the presents of a package that the player got.
        /// </summary>
        public static void HandleGetPresent(CSPackageUIData packageData)
        {
            ShowGetController(packageData.NewPresentList);
        }
    }
}
