/*
 * Plain mutable record for one entry in the friend ranking. It holds the account, player level,
 * role and pet IDs with their originals, this week's and last week's high scores, heart-sending
 * state, and friend relay counters.
 */
namespace Assets.Scripts.Logical.Rank
{
    public class RankData
    {
        public string Acccount;
        // 玩家当前级别
        public byte PlayerLevel;
        public byte RoleID;
        public byte OriginalRoleID;
        public byte PetID;
        public byte OriginalPetID;
        public uint HighScore;
        public uint LastWeekHighScore;
        public bool IsSelf;
        public bool AcceptHeart;
        public uint LastSendHeartTime;
        public uint ThroughNum;
        public byte CurRoleLevel;
        public byte CurRoleRarity;

        public bool CanFriendRelay;
        public short FriendRelayCntToday;
        public byte FriendInviteCntToday;
        public short FriendContinuesOfflineDays;
        public short FriendRelayScorePlus;

        public RankData()
        {
        }

        public void Reset()
        {
        }
    }
}
