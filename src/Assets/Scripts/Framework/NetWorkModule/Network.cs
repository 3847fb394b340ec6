  namespace Assets.Scripts.Framework.NetWorkModule
  {
    using Protocol;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// Holds the socket, send and receive queues, packer, connection state, and the last-sent
    /// message data used for resending.
    /// </summary>
    public class Network
    {
        public const float ConnectTimeout = 10f;
        public const float KMsgTimeOut = 15f;
        /// <summary>
        /// Caps how many packages are handled in one frame.
        /// </summary>
        private const int MaxPkgPerFrame = 10;
        public const int MaxNetTimeListCount = 128;
        private CSEncryptPkg _loginMsg;
        private Queue<CSEncryptPkg> _mCSMsgQueue;
        private List<SendMsgInfo> _mCSMsgSentList;
        private List<CMsgInfo> _mMsgInfo;
        private Dictionary<uint, CSMsgDelegate> _mServerNotificationMap;
        private CSocket _mSocket;
        private MsgPacker _mMsgPacker;
        private int _mRecvBytes;
        private byte[] _mRecvBuffer;
        private NetworkState _mState;
        private float _mConnectingStartTime;
        private uint _recvMobileBytes;
        private uint _sendMobileBytes;
        private List<float> _msgNetTimeList;
        private RemoteServerType _remoteServerType;
        private CSEncryptPkg _latestSendMsg;
        private CMsgInfo _latestSendInfo;
        private CLastSendMsgSeqInfo _latestSendSeqInfo;
        private uint _lastLoginCltSeq;
        private uint _lastLoginCltMsgID;
        private float _lastSendCusMsgTime;
        private CUSMsgDelegate _cusMsgCallback;

        /// <summary>
        /// Pairs a sent package with its send time. Both fields are readonly once built.
        /// </summary>
        private class SendMsgInfo
        {
            public readonly float MSendTime;
            public readonly CSEncryptPkg Msg;

            public SendMsgInfo(float sendTime, CSEncryptPkg pkg)
            {
                this.MSendTime = sendTime;
                this.Msg = pkg;
            }
        }

        /// <summary>
        /// Sequence data of the latest send. Reset puts all four fields to 0.
        /// </summary>
        private class CLastSendMsgSeqInfo
        {
            public uint MsgID;
            public uint CltSeq;
            public uint SvrSeq;
            public uint SendMsgKey;

            public void Reset()
            {
                this.MsgID = 0;
                this.CltSeq = 0;
                this.SvrSeq = 0;
                this.SendMsgKey = 0;
            }

            public void SetData(uint sendMsgID, uint cltSeq, uint svrSeq, uint sendMsgKey)
            {
                this.MsgID = sendMsgID;
                this.CltSeq = cltSeq;
                this.SvrSeq = svrSeq;
                this.SendMsgKey = sendMsgKey;
            }
        }

        private class CMsgInfo
        {
            private CSCltPkg _sendMsg;
            private uint _sendMsgCltSeq;
            private uint _receiveMsgID;
            private CSMsgDelegate _mCallBack;
            private float _sendTime;
            private uint _sendMsgKey;

            /// <summary>
            /// sendTime is -1 when the caller passes no time.
            /// </summary>
            public CMsgInfo(ref CSCltPkg sendMsg, uint sendCltSeq, uint sendMsgKey, uint receiveMsgID, CSMsgDelegate callback, float sendTime = -1f)
            {
                this._sendMsg = sendMsg;
                this._sendTime = sendTime;
                this._sendMsgCltSeq = sendCltSeq;
                this._sendMsgKey = sendMsgKey;
                this._receiveMsgID = receiveMsgID;
                this._mCallBack = callback;
            }
        }

        /// <summary>
        /// VersionServer = 0, GameServer = 1.
        /// </summary>
        public enum RemoteServerType
        {
            VersionServer,
            GameServer
        }
      }
}
