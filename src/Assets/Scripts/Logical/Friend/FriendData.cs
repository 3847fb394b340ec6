namespace Assets.Scripts.Logical.Friend
{
    /// <summary>
    /// One friend of the player, keyed by UId.
    /// </summary>
    public class FriendData : IEntityNodeDataComponent
    {
        public string UId;
        public uint dwNtype;
    }
}
