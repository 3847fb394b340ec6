namespace Assets.Scripts.Framework.NetWorkModule
{
    public enum CSMsgResult
    {
        Success,
        RecvPkgTimeout
    }
}
