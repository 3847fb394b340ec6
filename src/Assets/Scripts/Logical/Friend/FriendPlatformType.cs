namespace Assets.Scripts.Logical.Friend
{
    /// <summary>
    /// The platforms whose friends can be shared with; Max also holds a list of its own.
    /// </summary>
    public enum FriendPlatformType
    {
        QQGuest,
        QQ,
        WeChat,
        Max
    }
}
