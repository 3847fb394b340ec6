  namespace Assets.Scripts.Framework.NetWorkModule
  {
    using Assets.Scripts.Common;
    using Protocol;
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

        public void Initialize()
        {
            this._serialMsgQueue = new CSMsgQueue();
            this._serialMsgQueue.Initialize();
        }

        public void Uninitialize()
        {
            this._serialMsgQueue.Uninitialize();
            this._network.Close();
        }

        /// <summary>
        /// Once a frame from Boot: runs the network and tells the state monitors of a change.
        /// </summary>
        public void Update()
        {
            if (!this._enable)
            {
                return;
            }
            this._network.Update();
            this.CheckNetState();
        }

        private void CheckNetState()
        {
            NetworkState oldState = this._mState;
            this._mState = this._network.State;
            if (this._mState != oldState && this._netstateMonitor != null)
            {
                this._netstateMonitor(this._mState, oldState);
            }
        }

        /// <summary>
        /// Connects to the game server at address; monitor hears of every state change from now on.
        /// </summary>
        public void ConnectGameServer(string address, CNetstateMonitorDelegate monitor)
        {
            this.NetstateMonitor -= monitor;
            this.NetstateMonitor += monitor;
            this._network.Connect(address);
            this.CheckNetState();
        }

        public void AddListener(uint msgID, CSMsgDelegate handler)
        {
            this._network.AddNotification(msgID, handler);
        }

        public void RemoveListener(uint msgID, CSMsgDelegate handler)
        {
            this._network.RemoveNotification(msgID, handler);
        }

        /// <summary>
        /// A critical request: it waits in the serial queue until the one before it is answered or
        /// timed out.
        /// </summary>
        public void SendSerialMsg(CSCltPkg msg, uint receiveMsgID, CSMsgDelegate callback)
        {
            this._serialMsgQueue.AddMsgReport(msg, receiveMsgID, callback);
        }

        /// <summary>
        /// Sends msg now (stHead.wMsgID says what it is). The reply of receiveMsgID, or its
        /// timeout, goes to callback; for a serial request (SerialFlag 1) it also lets the serial
        /// queue go on. False when msg does not pack.
        /// </summary>
        public bool RealSendCSMsg(CSCltPkg msg, uint receiveMsgID, CSMsgDelegate callback)
        {
            if (msg.stHead.SerialFlag == 1)
            {
                this._tempCallback = callback;
                callback = this.OnSerialMsgResult;
            }
            return this._network.SendMsg(msg, receiveMsgID, callback);
        }

        public void ReSendMsgAfterDBErrorReLogin()
        {
            this._network.ReSendLatestMsg();
        }

        /// <summary>
        /// A database error leaves the serial request in flight while the login is sent again;
        /// any other reply, or a timeout, goes to its caller and lets the next one go.
        /// </summary>
        private void OnSerialMsgResult(CSMsgResult result, CSSvrPkg msg, CSCltPkg sendMsg)
        {
            if ((msg.dwErrno == (uint) MGROUP_CS_RESULTID.CS_ERR_DB_TIMEOUT || msg.dwErrno == (uint) MGROUP_CS_RESULTID.CS_ERR_DB_SWITCH)
                && this._curLoginFailCount < MaxRetryCountEveryTime1 && this._network.ReLogin(this.OnDBErrorReLogin))
            {
                this._curLoginFailCount++;
                this._reconnectByDBErrorFlag = true;
                return;
            }
            this._curLoginFailCount = 0;
            CSMsgDelegate callback = this._tempCallback;
            if (callback != null)
            {
                callback(result, msg, sendMsg);
            }
            if (result == CSMsgResult.RecvPkgTimeout)
            {
                this._serialMsgQueue.OnMsgTimeOut(msg.stHead.wMsgID);
            }
            else
            {
                this._serialMsgQueue.OnReceiveMsg(msg.stHead.wMsgID);
            }
        }

        private void OnDBErrorReLogin(CSMsgResult result, CSSvrPkg msg, CSCltPkg sendMsg)
        {
            if (this._reconnectByDBErrorFlag)
            {
                this._reconnectByDBErrorFlag = false;
                if (result == CSMsgResult.Success && msg.dwErrno == 0)
                {
                    this._serialMsgQueue.OnReLoginFinish();
                }
                else
                {
                    this._serialMsgQueue.OnMsgTimeOut(msg.stHead.wMsgID);
                }
            }
        }
    }
}
