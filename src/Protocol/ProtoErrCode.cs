namespace Protocol
{
    /// <summary>
    /// Result codes of the friend operations, as the replies' result field carries them; 0 is
    /// success.
    /// </summary>
    public enum ProtoErrCode
    {
        pbsysCLI_FRIEND_SUCC = 0,
        pbsysCLI_FRIEND_ALERADY_IN_BLACKLIST = 1,
    }
}
