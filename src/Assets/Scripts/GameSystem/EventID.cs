namespace Assets.Scripts.GameSystem
{
    /// <summary>
    /// Ids of the friend and shop events sent through EventDispatcher.
    /// </summary>
    public enum EventID
    {
        FRIEND_SHARE_FINISH,
        FRIEND_SHARE_WANT_ACTION,
        SHOP_ITEM_PURCHASED,
    }
}
