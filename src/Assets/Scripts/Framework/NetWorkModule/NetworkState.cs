namespace Assets.Scripts.Framework.NetWorkModule
{
    /// <summary>
    /// Connection state of the network layer. ConnectFailed follows Connecting when the socket does
    /// not connect within Network.ConnectTimeout.
    /// </summary>
    public enum NetworkState
    {
        None,
        Connecting,
        Connected,
        ConnectFailed,
        Disconnected
    }

    public delegate void CNetstateMonitorDelegate(NetworkState eCurState, NetworkState eOldState);
}
