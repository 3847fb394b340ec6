  /*
   * Keeps, in one Singleton, the stage a login reached and the error code it ended with; Reset
   * restores the waiting stage and the code -12. LoginErrorStage numbers the steps of packing,
   * sending, receiving and unpacking from 0 to 12. LoginErrorType pools codes from several sources
   * in one enum, so some values appear under more than one name.
   */
  using Assets.Scripts.Common;

  public class LoginError : Singleton<LoginError>
  {
    public LoginErrorStage LoginErrorStageIndex;
    public LoginErrorType LoginErrorCode;

        public void Reset()
        {
            this.LoginErrorStageIndex = LoginErrorStage.LoginStage_WaitRsp;
            this.LoginErrorCode = LoginErrorType.LoginError_TDR_ERR_INVALID_TDRIP_VALUE;
        }

        public enum LoginErrorStage
        {
            /// <summary>
            /// Members take 0 to 12 in order, with the send path before the receive path; inserting
            /// a member shifts the numbers of every member after it.
            /// </summary>
            LoginStage_WaitRsp,
            LoginStage_PackMsg,
            LoginStage_CompressMsg,
            LoginStage_PackEncryptMsg,
            LoginStage_SendData,
            LoginStage_SendDataCallback,
            LoginStage_ReceiveData,
            LoginStage_ReceiveDataCallback,
            LoginStage_UnPackEncryptMsg,
            LoginStage_UnPackMsg,
            LoginStage_UnCompressMsg,
            LoginStage_UnPackMsgToNotEncrypt,
            LoginStage_UnPackMsgFinish
        }

        public enum LoginErrorType
        {
            /// <summary>
            /// These four are written in hex as 10101, 10022, 10004 and 10042, the
            /// System.Net.Sockets.SocketError numbers of the same names, like the decimal ones
            /// further down.
            /// </summary>
            LoginError_Disconnecting = 0x2775,
            LoginError_InvalidArgument = 0x2726,
            LoginError_Interrupted = 0x2714,
            LoginError_ProtocolOption = 0x273a,
            /// <summary>
            /// The TDR-named codes are negative and run from -1 to -26, listed out of order.
            /// </summary>
            LoginError_TDR_ERR_HAVE_NOT_SET_SIZEINFO = -25,
            LoginError_TDR_ERR_INVALID_FORMAT = -24,
            LoginError_TDR_ERR_INVALID_TDRDATE_VALUE = -14,
            LoginError_TDR_ERR_INVALID_TDRDATETIME_VALUE = -15,
            LoginError_TDR_ERR_INVALID_TDRIP_VALUE = -12,
            LoginError_TDR_ERR_INVALID_TDRTIME_VALUE = -13,
            LoginError_TDR_ERR_USE_HAVE_NOT_INIT_VARIABLE_ARRAY = -23,
            /// <summary>
            /// 0, 1 and 2 are codes of their own; 0, LoginError_TimeOut, is also this enum's
            /// default value.
            /// </summary>
            LoginError_TimeOut = 0,
            LoginError_LenError = 1,
            LoginError_UnEncryptError = 2,
            LoginError_TDR_ERR_SHORT_BUF_FOR_WRITE = -1,
            LoginError_TDR_ERR_SHORT_BUF_FOR_READ = -2,
            LoginError_TDR_ERR_STR_LEN_TOO_BIG = -3,
            LoginError_TDR_ERR_STR_LEN_TOO_SMALL = -4,
            LoginError_TDR_ERR_STR_LEN_CONFLICT = -5,
            LoginError_DR_ERR_MINUS_REFER_VALUE = -6,
            LoginError_TDR_ERR_REFER_SURPASS_COUNT = -7,
            LoginError_TDR_ERR_ARG_IS_NULL = -8,
            LoginError_TDR_ERR_CUTVER_TOO_SMALL = -9,
            LoginError_TDR_ERR_CUTVER_CONFILICT = -10,
            LoginError_TDR_ERR_PARSE_TDRIP_FAILED = -11,
            LoginError_TDR_ERR_FUNC_LOCALTIME_FAILED = -16,
            LoginError_TDR_ERR_INVALID_HEX_STR_LEN = -17,
            LoginError_TDR_ERR_INVALID_HEX_STR_FORMAT = -18,
            LoginError_TDR_ERR_INVALID_BUFFER_PARAMETER = -19,
            LoginError_TDR_ERR_NET_CUTVER_INVALID = -20,
            LoginError_TDR_ERR_ACCESS_VILOATION_EXCEPTION = -21,
            LoginError_TDR_ERR_ARGUMENT_NULL_EXCEPTION = -22,
            LoginError_TDR_ERR_VAR_STRING_LENGTH_CONFILICT = -26,
            /// <summary>
            /// 995, 997 and the values from 10013 on match the System.Net.Sockets.SocketError
            /// numbers, so a SocketError cast to this type keeps its number and, where listed,
            /// finds a name.
            /// </summary>
            LoginError_OperationAborted = 995,
            LoginError_IOPending = 997,
            LoginError_AccessDenied = 10013,
            LoginError_Fault = 10014,
            LoginError_TooManyOpenSockets = 10024,
            LoginError_WouldBlock = 10035,
            LoginError_InProgress = 10036,
            LoginError_AlreadyInProgress = 10037,
            LoginError_NotSocket = 10038,
            LoginError_DestinationAddressRequired = 10039,
            LoginError_MessageSize = 10040,
            LoginError_ProtocolType = 10041,
            LoginError_ProtocolNotSupported = 10043,
            LoginError_SocketNotSupported = 10044,
            LoginError_OperationNotSupported = 10045,
            LoginError_ProtocolFamilyNotSupported = 10046,
            LoginError_AddressFamilyNotSupported = 10047,
            LoginError_AddressAlreadyInUse = 10048,
            LoginError_AddressNotAvailable = 10049,
            LoginError_NetworkDown = 10050,
            LoginError_NetworkUnreachable = 10051,
            LoginError_NetworkReset = 10052,
            LoginError_ConnectionAborted = 10053,
            LoginError_ConnectionReset = 10054,
            NLoginError_oBufferSpaceAvailable = 10055,
            LoginError_IsConnected = 10056,
            LoginError_NotConnected = 10057,
            LoginError_Shutdown = 10058,
            LoginError_TimedOut = 10060,
            LoginError_ConnectionRefused = 10061,
            LoginError_HostDown = 10064,
            LoginError_HostUnreachable = 10065,
            LoginError_ProcessLimit = 10067,
            LoginError_SystemNotReady = 10091,
            LoginError_VersionNotSupported = 10092,
            LoginError_NotInitialized = 10093,
            LoginError_TypeNotFound = 10109,
            LoginError_HostNotFound = 11001,
            LoginError_TryAgain = 11002,
            LoginError_NoRecovery = 11003,
            LoginError_NoData = 11004,
            /// <summary>
            /// These are zlib's return codes. They share values with other members (1 with
            /// LoginError_LenError, 2 with LoginError_UnEncryptError, -1 to -6 with the first TDR
            /// codes), so a value alone does not tell its source, and ToString on such a value may
            /// give either name.
            /// </summary>
            Z_STREAM_END = 1,
            Z_NEED_DICT = 2,
            Z_ERRNO = -1,
            Z_STREAM_ERROR = -2,
            Z_DATA_ERROR = -3,
            Z_MEM_ERROR = -4,
            Z_BUF_ERROR = -5,
            Z_VERSION_ERROR = -6
        }
  }
