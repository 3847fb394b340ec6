/*
 * Plain record naming one friend by open ID and nickname, together with that friend's weekly high
 * score.
 */
namespace Assets.Scripts.Logical.Rank
{
    public class RankFriendExceedData
    {
        public string OpenId;
        public uint WeekHighScore;
        public string NickName;

        public RankFriendExceedData()
        {
            
        }
    }
}
