/// <summary>
/// What an entity's data describes; a friend monster carries a friend's avatar and score.
/// </summary>
public enum EntityDataType
{
    Normal,
    FriendMonster
}
