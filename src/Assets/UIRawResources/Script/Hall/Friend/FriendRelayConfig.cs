/*
 * Singleton that loads three resource tables through ResourceManager.GetResArray and exposes one
 * value from the parameter table. Load must run before RelayUseablePlayerLevel is read, because
 * the property indexes an array that stays null until then.
 */
using UnityEngine;
using Assets.Scripts.Common;
using Protocol;

namespace Assets.UIRawResources.Script.Hall.Friend
{
    public class FriendRelayConfig : Singleton<FriendRelayConfig>
    {
        /// <summary>
        /// Pairs a protocol coin type with an amount.
        /// </summary>
        public struct FriendRelayCost
        {
            public MGROUP_CS_COINTYPE CostType;
            public int CostNum;
        }

        /// <summary>
        /// Pairs a protocol award type with an amount.
        /// </summary>
        public struct FriendRelayInviteAward
        {
            public MGROUP_CS_AWARD_TYPE AwardType;
            public int AwardNum;
        }

        private RESINFO.ResFriendRelayConfig[] _friendRelayConfig;
        private RESINFO.ResFriendRelayInviteAward[] _friendRelayInviteAward;
        private RESINFO.ResFriendRelayParamConfig[] _friendRelayParamConfig;

        /// <summary>
        /// The lowest player level that may join a friend's run.
        /// </summary>
        public int RelayUseablePlayerLevel
        {
            // Reads only the first row of the parameter table, so an empty table throws
            // IndexOutOfRangeException here.
            get { return _friendRelayParamConfig[0].bRelayUseablePlayerLevel; }
        }

        public void Load()
        {
            // Each call replaces the stored array, so calling Load again picks up whatever the
            // resource manager returns at that time.
            _friendRelayConfig = ResourceManager.GetResArray<RESINFO.ResFriendRelayConfig>();
            _friendRelayInviteAward = ResourceManager.GetResArray<RESINFO.ResFriendRelayInviteAward>();
            _friendRelayParamConfig = ResourceManager.GetResArray<RESINFO.ResFriendRelayParamConfig>();
        }
    }
}
