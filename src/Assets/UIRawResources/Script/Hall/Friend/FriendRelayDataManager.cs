/*
 * Internal singleton holding friend-relay state: a cost-check callback, two diamond cost counts, a
 * list of FriendHelpData, and the accounts of the current invite and relay friends. Both of its
 * properties are set-only, so outside code can write those values but cannot read them back
 * through this class.
 */
using UnityEngine;
using System.Collections.Generic;
using Assets.Scripts.Common;
using Assets.Scripts.Framework.NetWorkModule;
using Protocol;

namespace Assets.UIRawResources.Script.Hall.Friend
{
    internal class FriendRelayDataManager : Singleton<FriendRelayDataManager>
    {
        /// <summary>
        /// FriendHelpPanel.CheckFriendRelayCostCallback has this same signature, so that method can
        /// be passed to CheckFriendRelayCostMoney.
        /// </summary>
        public delegate void CheckFriendRelayCostCallback(bool success, bool resetSelect);

        private CheckFriendRelayCostCallback _checkFriendRelayCostCallback;
        /// <summary>
        /// The cost counts are uint, so they cannot hold negative amounts.
        /// </summary>
        private uint _currentFriendRelayDiamondCostNum;
        private List<FriendHelpData> _friendHelpDataList;
        private string _currentInviteFriendAccount;
        private string _relayFriendAccount;
        private uint _relayDiamondCostNum;

        public string CurrentRelayFriendAccount
        {
            set
            {
            }
        }

        public uint CurrentFriendRelayDiamondCostNum
        {
            set
            {
            }
        }

        public void UpdateFriendRelayData()
        {
        }

        public void UseFriendRelay()
        {
        }

        public void OnFriendSelectChange(string account)
        {
        }

        public void RequestInviteFriend(string account)
        {
        }

        /// <summary>
        /// Takes the usual network-response parameters: the result code, the received server
        /// package and the client package that was sent.
        /// </summary>
        private void OnNetMsgInviteFriend(CSMsgResult result, CSSvrPkg msg, CSCltPkg sendMsg)
        {
        }

        public void CheckFriendRelayCostMoney(CheckFriendRelayCostCallback callback)
        {
        }

        private void OnConfirmToBuyCoin(string btnName)
        {
        }
    }
}
