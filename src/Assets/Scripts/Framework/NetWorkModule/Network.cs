  /*
   * Runs one client connection: Connect opens a CSocket, and Update, called each frame, moves the
   * state from Connecting to Connected or ConnectFailed. SendMsg packs a request with MsgPacker,
   * records it in a pending list when a reply is expected, and queues the bytes; FlushSendQueue
   * writes them only while connected. Update reads into a fixed receive buffer, cuts whole
   * length-prefixed packages off its front, and Dispatch hands each one to the pending request it
   * answers and to the handlers registered for its message ID. Pending requests that get no reply
   * within KMsgTimeOut fail with a timeout result. The last login and the last serial request are
   * kept as packed bytes so they can be sent again unchanged.
   */
  namespace Assets.Scripts.Framework.NetWorkModule
  {
    using Protocol;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using UnityEngine;

    public class Network
    {
        /// <summary>
        /// Seconds Update waits for the socket to connect; once that passes, the socket is closed
        /// and the state becomes ConnectFailed.
        /// </summary>
        public const float ConnectTimeout = 10f;
        /// <summary>
        /// Seconds a request with a reply ID may wait, counted from when SendMsg or a resend
        /// recorded it, not from when its bytes left.
        /// </summary>
        public const float KMsgTimeOut = 15f;
        /// <summary>
        /// Caps the packages dispatched per Update; the rest stay in the receive buffer for later
        /// frames.
        /// </summary>
        private const int MaxPkgPerFrame = 10;
        public const int MaxNetTimeListCount = 128;
        private CSEncryptPkg _loginMsg;
        private Queue<CSEncryptPkg> _mCSMsgQueue;
        private List<SendMsgInfo> _mCSMsgSentList;
        /// <summary>
        /// Requests waiting for a reply, matched by reply ID and by the client sequence the reply
        /// echoes.
        /// </summary>
        private List<CMsgInfo> _mMsgInfo;
        /// <summary>
        /// Handlers per message ID; a value can be null once all of its handlers have been removed.
        /// </summary>
        private Dictionary<uint, CSMsgDelegate> _mServerNotificationMap;
        private CSocket _mSocket;
        private MsgPacker _mMsgPacker;
        /// <summary>
        /// Count of valid bytes at the front of _mRecvBuffer; a partial package waits there across
        /// frames.
        /// </summary>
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

        public Network()
        {
            this._mCSMsgQueue = new Queue<CSEncryptPkg>();
            this._mMsgInfo = new List<CMsgInfo>();
            this._mServerNotificationMap = new Dictionary<uint, CSMsgDelegate>();
            this._mMsgPacker = new MsgPacker();
            // Sized like MsgPacker's send buffer, 40960 bytes.
            this._mRecvBuffer = new byte[MsgPacker.TdrPackageBufferLength];
            this._mState = NetworkState.None;
        }

        public NetworkState State
        {
            get
            {
                return this._mState;
            }
        }

        public void Connect(string address)
        {
            // Any earlier socket, its queued packages and its buffered bytes are dropped first.
            this.Close();
            this._mSocket = new CSocket();
            this._mSocket.Connect(address);
            this._mState = NetworkState.Connecting;
            // Start time for the ConnectTimeout check in Update.
            this._mConnectingStartTime = Time.time;
        }

        /// <summary>
        /// Drops the socket and whatever was queued or received on it; requests still waiting for
        /// a reply keep their timeouts.
        /// </summary>
        public void Close()
        {
            // Without a socket the state is left unchanged, so Close on a new instance keeps None.
            if (this._mSocket != null)
            {
                this._mSocket.Close();
                this._mSocket = null;
                this._mState = NetworkState.Disconnected;
            }
            // Queued but unsent packages are lost, while the copies kept in _loginMsg and
            // _latestSendMsg remain for a later resend.
            this._mCSMsgQueue.Clear();
            this._mRecvBytes = 0;
        }

        /// <summary>
        /// A handler added again for the same ID is kept once.
        /// </summary>
        public void AddNotification(uint msgID, CSMsgDelegate handler)
        {
            CSMsgDelegate handlers;
            this._mServerNotificationMap.TryGetValue(msgID, out handlers);
            // Remove then Combine keeps a single copy: Remove on a null list gives null, and
            // Combine(null, h) gives h alone.
            this._mServerNotificationMap[msgID] = (CSMsgDelegate) Delegate.Combine(Delegate.Remove(handlers, handler), handler);
        }

        public void RemoveNotification(uint msgID, CSMsgDelegate handler)
        {
            CSMsgDelegate handlers;
            if (this._mServerNotificationMap.TryGetValue(msgID, out handlers))
            {
                // Removing the last handler stores null instead of removing the key; Dispatch
                // checks for null.
                this._mServerNotificationMap[msgID] = (CSMsgDelegate) Delegate.Remove(handlers, handler);
            }
        }

        /// <summary>
        /// Packs and queues msg; it goes out as soon as the socket is connected. With a
        /// receiveMsgID, the reply of that ID that echoes msg's sequence, or the timeout, goes to
        /// callback. False when msg does not pack.
        /// </summary>
        public bool SendMsg(CSCltPkg msg, uint receiveMsgID, CSMsgDelegate callback)
        {
            CSEncryptPkg pkg = this._mMsgPacker.Pack(msg);
            if (pkg == null)
            {
                return false;
            }
            // Time.time here starts the KMsgTimeOut clock.
            CMsgInfo info = new CMsgInfo(ref msg, pkg.wCltSeq, 0, receiveMsgID, callback, Time.time);
            // With no reply ID nothing waits, so no callback is ever called, not even on timeout.
            if (receiveMsgID != 0)
            {
                this._mMsgInfo.Add(info);
            }
            // The packed bytes are kept, so ReLogin resends the same client sequence and its reply
            // can be matched by it.
            if (msg.stHead.wMsgID == (ushort) MGROUP_CS_MSGID.CSMSG_ACCOUNT_LOGIN_REQ)
            {
                this._loginMsg = pkg;
                this._lastLoginCltSeq = pkg.wCltSeq;
            }
            // Serial requests, flagged by CSMsgQueue, are kept together with their pending entry
            // so ReSendLatestMsg can restart the wait.
            if (msg.stHead.SerialFlag == 1)
            {
                this._latestSendMsg = pkg;
                this._latestSendInfo = info;
            }
            this._mCSMsgQueue.Enqueue(pkg);
            // Sends at once when connected; otherwise the package waits for Update.
            this.FlushSendQueue();
            return true;
        }

        /// <summary>
        /// Sends the last login package again as it was; its reply goes to callback. False when
        /// there was no login yet.
        /// </summary>
        public bool ReLogin(CSMsgDelegate callback)
        {
            if (this._loginMsg == null)
            {
                return false;
            }
            CSCltPkg sendMsg = null;
            // The entry carries no request object, so the callback gets null as sendMsg; the reply
            // is matched by the login reply ID and the original login's client sequence.
            this._mMsgInfo.Add(new CMsgInfo(ref sendMsg, this._lastLoginCltSeq, 0, (uint) MGROUP_CS_MSGID.SCMSG_ACCOUNT_LOGIN_RSP, callback, Time.time));
            this._mCSMsgQueue.Enqueue(this._loginMsg);
            this.FlushSendQueue();
            return true;
        }

        /// <summary>
        /// Sends the latest serial request again as it was, waiting anew for its reply.
        /// </summary>
        public void ReSendLatestMsg()
        {
            if (this._latestSendMsg != null)
            {
                CSCltPkg sendMsg = this._latestSendInfo.SendMsg;
                // The old entry is removed first so a reply fires only the new one; if a reply or
                // timeout already took it, Remove just returns false.
                this._mMsgInfo.Remove(this._latestSendInfo);
                // Same sequence, reply ID and callback, but a new send time, so the timeout counts
                // from now.
                this._latestSendInfo = new CMsgInfo(ref sendMsg, this._latestSendInfo.SendMsgCltSeq, 0, this._latestSendInfo.ReceiveMsgID, this._latestSendInfo.CallBack, Time.time);
                this._mMsgInfo.Add(this._latestSendInfo);
                this._mCSMsgQueue.Enqueue(this._latestSendMsg);
                this.FlushSendQueue();
            }
        }

        /// <summary>
        /// Once a frame: finishes or fails a connect, sends what is queued, handles up to
        /// MaxPkgPerFrame received packages, then times out the requests that waited longer than
        /// KMsgTimeOut.
        /// </summary>
        public void Update()
        {
            if (this._mState == NetworkState.Connecting)
            {
                // The connection is polled here; nothing blocks on the socket.
                if (this._mSocket.Connected)
                {
                    this._mState = NetworkState.Connected;
                }
                else if (Time.time - this._mConnectingStartTime > ConnectTimeout)
                {
                    // Example: a connect begun at 5 s fails on the first frame after 15 s.
                    this._mSocket.Close();
                    this._mSocket = null;
                    this._mState = NetworkState.ConnectFailed;
                }
            }
            if (this._mState == NetworkState.Connected)
            {
                // Queued packages go out before the read, so packages sent while connecting leave
                // on the frame the connection is first seen.
                this.FlushSendQueue();
                // Receive appends after the bytes already held, into the space left in the buffer.
                this._mRecvBytes += this._mSocket.Receive(this._mRecvBuffer, this._mRecvBytes, this._mRecvBuffer.Length - this._mRecvBytes);
                // The state check stops dispatch when a handler has closed or reconnected the
                // network during this frame.
                for (int i = 0; i < MaxPkgPerFrame && this._mState == NetworkState.Connected; i++)
                {
                    CSSvrPkg msg = this.TakeReceivedPkg();
                    if (msg == null)
                    {
                        break;
                    }
                    this.Dispatch(msg);
                }
            }
            // Iterates over a copy because callbacks may add or remove entries; the result of
            // Remove stops an entry already taken by a reply or an earlier callback from firing
            // twice. This runs in every state, so requests also time out while disconnected.
            foreach (CMsgInfo info in this._mMsgInfo.ToArray())
            {
                if (Time.time - info.SendTime > KMsgTimeOut && this._mMsgInfo.Remove(info) && info.CallBack != null)
                {
                    // Timeout callbacks get an otherwise empty package whose message ID is the
                    // expected reply ID.
                    CSSvrPkg none = new CSSvrPkg();
                    none.stHead.wMsgID = (ushort) info.ReceiveMsgID;
                    info.CallBack(CSMsgResult.RecvPkgTimeout, none, info.SendMsg);
                }
            }
        }

        private void FlushSendQueue()
        {
            // Stops as soon as the state is no longer Connected, leaving the rest queued.
            while (this._mState == NetworkState.Connected && this._mCSMsgQueue.Count > 0)
            {
                CSEncryptPkg pkg = this._mCSMsgQueue.Dequeue();
                this._mSocket.Send(pkg.szData, pkg.iDataLen);
                // Running count of bytes handed to the socket.
                this._sendMobileBytes += (uint) pkg.iDataLen;
            }
        }

        /// <summary>
        /// The first whole package in the receive buffer, taken out of it; null while the buffer
        /// holds less than one.
        /// </summary>
        private CSSvrPkg TakeReceivedPkg()
        {
            uint length = 0;
            // Reads only the 4-byte length prefix, which counts itself and so equals the whole
            // package size.
            new tsf4g_tdr_csharp.TdrReadBuf(this._mRecvBuffer, this._mRecvBytes).readUInt32(ref length);
            // Zero, or a length beyond the buffered bytes, means there is no whole package yet:
            // with 150 bytes held and a prefix of 200, it waits for more.
            if (length == 0 || length > this._mRecvBytes)
            {
                return null;
            }
            CSSvrPkg msg = this._mMsgPacker.Unpack(this._mRecvBuffer, (int) length);
            this._mRecvBytes -= (int) length;
            // Moves the leftover bytes to the front: with 150 bytes held and a 124-byte package,
            // the other 26 move to offset 0.
            Array.Copy(this._mRecvBuffer, (int) length, this._mRecvBuffer, 0, this._mRecvBytes);
            this._recvMobileBytes += length;
            return msg;
        }

        /// <summary>
        /// A reply goes to the callback of the request it answers, then, like a notification, to
        /// the handlers added for its ID.
        /// </summary>
        private void Dispatch(CSSvrPkg msg)
        {
            CSCltPkg sendMsg = null;
            // Takes the first pending entry that expects this message ID and whose client sequence
            // the reply echoes; other entries with the same ID stay pending.
            CMsgInfo info = this._mMsgInfo.Find(item => item.ReceiveMsgID == msg.stHead.wMsgID && item.SendMsgCltSeq == msg.stHead.wCltSeq);
            if (info != null)
            {
                // Removed before the callback, so a callback that resends or waits again is not
                // matched by this reply.
                this._mMsgInfo.Remove(info);
                sendMsg = info.SendMsg;
                if (info.CallBack != null)
                {
                    info.CallBack(CSMsgResult.Success, msg, sendMsg);
                }
            }
            CSMsgDelegate handlers;
            // Handlers run after the request callback and get the matched request, or null when
            // nothing was pending.
            if (this._mServerNotificationMap.TryGetValue(msg.stHead.wMsgID, out handlers) && handlers != null)
            {
                handlers(CSMsgResult.Success, msg, sendMsg);
            }
        }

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

        /// <summary>
        /// One pending request: what to pass back, which reply to match and when the wait began.
        /// Its fields are set only in the constructor, so ReSendLatestMsg replaces an entry rather
        /// than changing it.
        /// </summary>
        private class CMsgInfo
        {
            private CSCltPkg _sendMsg;
            private uint _sendMsgCltSeq;
            private uint _receiveMsgID;
            private CSMsgDelegate _mCallBack;
            private float _sendTime;
            private uint _sendMsgKey;

            /// <summary>
            /// sendTime is -1 when left out; every caller here passes Time.time.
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

            public CSCltPkg SendMsg
            {
                get
                {
                    return this._sendMsg;
                }
            }

            public uint SendMsgCltSeq
            {
                get
                {
                    return this._sendMsgCltSeq;
                }
            }

            public uint ReceiveMsgID
            {
                get
                {
                    return this._receiveMsgID;
                }
            }

            public CSMsgDelegate CallBack
            {
                get
                {
                    return this._mCallBack;
                }
            }

            public float SendTime
            {
                get
                {
                    return this._sendTime;
                }
            }
        }

        public enum RemoteServerType
        {
            VersionServer,
            GameServer
        }
      }
}
