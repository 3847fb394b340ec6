  namespace Assets.Scripts.Framework.NetWorkModule
  {

    public class MsgPacker
    {
        /// <summary>
        /// 0xa000 = 40960 bytes, the size of both the send buffer and the decrypt buffer.
        /// </summary>
        public const int TdrPackageBufferLength = 0xa000;
        /// <summary>
        /// 0x400 = 1024 bytes.
        /// </summary>
        public const int PackNeedCompressMinLength = 0x400;
        public const int EncryptKeyLength = 0x10;
        private const int KMinCSMsgLength = 10;
        private byte[] _msgEncryptKey;
        private ushort _msgCltSequeue;
        private uint _svrProtoSequenceNo;
        private tsf4g_tdr_csharp.TdrWriteBuf _mTdrSendBufferWriter;
        private byte[] _sSendBufferArray;
        private byte[] _sDecryptBufferArray;

        public MsgPacker()
        {
            // 16-byte key that stays all zero until it is written.
            this._msgEncryptKey = new byte[0x10];
            this._mTdrSendBufferWriter = new tsf4g_tdr_csharp.TdrWriteBuf();
            this._sSendBufferArray = new byte[0xa000];
            this._sDecryptBufferArray = new byte[0xa000];
            // The client sequence starts at 1. The server sequence is 0 until the first
            // UpdateSvrSequenceNo.
            this._msgCltSequeue = 1;
            this._svrProtoSequenceNo = 0;
        }

        public void UpdateSvrSequenceNo(uint recvSequenceNo)
        {
            // Overwrites with no ordering check, so a lower number replaces a higher one.
            this._svrProtoSequenceNo = recvSequenceNo;
        }
    }
  }
