namespace Assets.Scripts.Logical.Friend
{
    /// <summary>
    /// What a share to one platform friend does, passed to the platform as its act.
    /// </summary>
    public enum ShareType
    {
    }
}
