  namespace Assets.Scripts.Framework.NetWorkModule
  {
    using Assets.Scripts.Common;
    using System;
    using System.Runtime.CompilerServices;

    public class NetworkModule : Singleton<NetworkModule>
    {
        private const float MaxHeartBeatInterivalTime = 60f;
        private const float MaxInterivalTime = 600f;
        /// <summary>
        /// Two count/interval pairs: 3 with 10, and 7 with 300.
        /// </summary>
        private const int MaxRetryCountEveryTime1 = 3;
        private const float MaxRetryIntervalEveryTime1 = 10f;
        private const int MaxRetryCountEveryTime2 = 7;
        private const float MaxRetryIntervalEveryTime2 = 300f;
        private Network _network = new Network();
        private NetworkState _mState = NetworkState.None;
        private bool _enable = true;
        public bool Login;
        public bool EnableCallbackErrorMsg;
        private CSMsgDelegate _tempCallback;
        private int _curLoginFailCount;
        private bool _reconnectByDBErrorFlag;
        private CSMsgQueue _serialMsgQueue;
        private CNetstateMonitorDelegate _netstateMonitor;

        /// <summary>
        /// The synchronized add and remove lock the instance, so handlers added or removed from
        /// other threads are not lost. Delegate.Remove leaves the chain unchanged when the handler
        /// was never added.
        /// </summary>
        private event CNetstateMonitorDelegate NetstateMonitor
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this._netstateMonitor = (CNetstateMonitorDelegate) Delegate.Combine(this._netstateMonitor, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this._netstateMonitor = (CNetstateMonitorDelegate) Delegate.Remove(this._netstateMonitor, value);
            }
        }

        /// <summary>
        /// Set-only property. Reads go through _reconnectByDBErrorFlag inside the class.
        /// </summary>
        public bool ReconnectByDBErrorFlag
        {
            set
            {
                this._reconnectByDBErrorFlag = value;
            }
        }
    }
}
