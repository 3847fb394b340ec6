namespace Assets.Scripts.Logical.Friend.FriendDetailInfo
{
    /// <summary>
    /// A player's sex as the server sends it (bSex).
    /// </summary>
    public enum PlayerSex : byte
    {
    }
}
