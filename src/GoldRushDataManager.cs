using System.Collections.Generic;

/// <summary>
/// The player's data of the weekly race: the friends it caches and the stage that the friend
/// monsters of the next run award.
/// </summary>
public class GoldRushDataManager
{
    public readonly List<GoldRush.Score> FriendList = new List<GoldRush.Score>();

    private readonly GoldRush _nextStageFriendMonsterAward = new GoldRush();

    public GoldRush GetNextStageFriendMonsterAward()
    {
        return _nextStageFriendMonsterAward;
    }

    public bool IsCertainFriendInFriendCache(string account)
    {
        return FriendList.Exists(friend => friend.OpenId == account);
    }
}
