using System.Collections.Generic;

/// <summary>
/// A stage of the weekly race among friends: the friends' scores in it.
/// </summary>
public class GoldRush
{
    public class Score
    {
        public string OpenId;
        public string NickName;
        public uint BestStageScore;
        public uint Rank;
        public uint NewScore;
        public uint OldScore;
    }

    public readonly List<Score> Scores = new List<Score>();

    /// <summary>
    /// A copy of the friend's score; a friend who is not in the stage gets an empty score.
    /// </summary>
    public Score CloneWar(string account)
    {
        Score score = Scores.Find(s => s.OpenId == account);
        if (score == null)
            return new Score { OpenId = account };
        return new Score { OpenId = score.OpenId, NickName = score.NickName, BestStageScore = score.BestStageScore };
    }
}
