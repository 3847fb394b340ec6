/*
 * Holds the friend ranking as a list of RankData entries. Alongside it are a dictionary from
 * account strings to uint values, a pair of public first and last rank indices, and a list of
 * RankFriendExceedData entries. Reset zeroes the index pair. GetRankData hands back null through
 * its out parameter.
 */
using System.Collections.Generic;

namespace Assets.Scripts.Logical.Rank
{
    public class RankModel
    {
        private List<RankData> _rankDataList;
        private Dictionary<string, uint> _rankIndexList;

        public int FristRankIndex;
        public int LastRankIndex;

        private List<RankFriendExceedData> _rankFriendExceedList;

        public RankModel()
        {
            
        }

        public void Initialize()
        {
        }

        public void UnInitialize()
        {
        }

        public void Reset()
        {
            // Reset sets only the two indices; the lists and the dictionary keep their contents.
            FristRankIndex = 0;
            LastRankIndex = 0;
        }

        public void AddRankData(RankData rankData)
        {
        }

        public void GetRankData(string account, out RankData rankData)
        {
            // Callers receive null here and must check the out value before using it.
            rankData = null;
        }

        public void UpdateSelfScore(uint score)
        {
        }

        public void UpdateSelfPlayerLevel(byte level)
        {
        }

        public void SortFriendRankData()
        {
        }

        public void RemoveFriend(string account)
        {
        }

        public void UpdateSendHeartTime(string account, long timeBegin)
        {
        }

        public void UpdateAcceptHeartState(string account, bool revHeart)
        {
        }

        public void UpdateFriendExceedList()
        {
        }
    }
}
