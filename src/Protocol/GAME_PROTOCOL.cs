namespace Protocol
{
    /// <summary>
    /// Kinds of operation log lines.
    /// </summary>
    public enum GAME_PROTOCOL
    {
        CS_ACTION,
    }
}
