using Assets.Scripts.Logical.Rank;

namespace Assets.Scripts.Logical.Friend
{
    public static class HideBridgeManager
    {
        public delegate void DelegateGetFriendData(FriendData data);

        /// <summary>
        /// Looks the friend up in the rank list; the callback gets null for an account not in it.
        /// </summary>
        public static void TryToGetFriendData(string uin, DelegateGetFriendData callback)
        {
            RankData rankData;
            RankManager.Instance.GetRankData(uin, out rankData);
            callback(rankData != null ? new FriendData {UId = rankData.Acccount} : null);
        }
    }
}
