namespace Protocol
{
    /// <summary>
    /// Result codes of the friend and material operations, as the replies' result field carries
    /// them; 0 is success.
    /// </summary>
    public enum ProtoErrCode
    {
        pbsysCLI_FRIEND_SUCC = 0,
        pbsysCLI_FRIEND_ALERADY_IN_BLACKLIST = 1,
        CLIErrCode_pbsysCLI_OP_SUCC = 0,
        CLIErrCode_pbsysCLI_MATERIAL_COMPOSE_NO_NEED = 2,
        CLIErrCode_pbsysCLI_MATERIAL_COMPOSE_RESOURCE_LACK = 3,
    }
}
