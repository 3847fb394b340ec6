/// <summary>
/// How a friend is related to the player; game friends are known by their nickname.
/// </summary>
public enum SiNType
{
    gameFriend
}
