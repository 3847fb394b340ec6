namespace Assets.Scripts.Framework.NetWorkModule
{
    using Protocol;

    /// <summary>
    /// How a request ended for its callback: Success when a package came back (its dwErrno may
    /// still carry a server error), RecvPkgTimeout when none came within Network.KMsgTimeOut.
    /// </summary>
    public enum CSMsgResult
    {
        Success,
        RecvPkgTimeout
    }

    /// <summary>
    /// Called with a reply (sendMsg is the request it answers) or a notification (sendMsg is
    /// null); on a timeout msg is an empty package of the awaited ID.
    /// </summary>
    public delegate void CSMsgDelegate(CSMsgResult result, CSSvrPkg msg, CSCltPkg sendMsg);

    public delegate void CUSMsgDelegate(CSMsgResult result, CSSvrPkg msg, CSCltPkg sendMsg);
}
