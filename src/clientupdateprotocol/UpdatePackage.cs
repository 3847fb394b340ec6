/*
 * Declares data classes for a client version-update exchange: a package head and body, single-app
 * and multi-app version requests and responses, and the update and package descriptions they
 * carry. CusPkg joins a CusPkgHead to a CusPkgBody, and the body declares a raw buffer alongside
 * request and response members. Each response pairs a result ID with a class that holds both an
 * error member and a success member. UpdateInfo holds up to four UpdatePackage entries, each with
 * optional P2P, limit, proxy and predownload objects, each paired with a bWith* byte. Every class
 * sets BASEVERSION to 0 and CURRVERSION to 1, and none has methods.
 */
namespace clientupdateprotocol
{
    public class UpdatePackage
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        // version list below
        public static readonly uint VERSION_bWithPredownload = BASEVERSION + 1;
        /// <summary>
        /// VERSION_bWithPredownload and VERSION_stPredownload both equal 1, the same as
        /// CURRVERSION.
        /// </summary>
        public static readonly uint VERSION_stPredownload = BASEVERSION + 1;

        public ulong ullVersion = 0;
        public byte[] szName = new byte[257];
        public byte[] szDescription = new byte[513];
        public uint dwSize = 0;
        /// <summary>
        /// A zeroed 41-byte buffer, the same size as PredownloadInfo.szFileHash and
        /// UpdateInfo.szRollBackVersionStr.
        /// </summary>
        public byte[] szFileHash = new byte[41];
        public short nUpdateStrategy = 0;
        public short nDownloadMechanishm = 0;
        /// <summary>
        /// The HTTP and torrent URL buffers are 1025 bytes each, so one UpdatePackage allocates
        /// 2050 bytes for URLs alone.
        /// </summary>
        public byte[] szHttpURL = new byte[1025];
        public byte[] szTorrentURL = new byte[1025];
        /// <summary>
        /// Each optional part is a bWith* byte followed by its object. The four objects start null
        /// and the flags start at 0.
        /// </summary>
        public byte bWithP2PSvrAddr = 0;
        public P2PDownloadServer stP2PSvrAddr;
        public byte bWithDownloadLimit = 0;
        public DownloadLimit stLimit;
        public byte bWithDownloadProxy = 0;
        public DownloadProxy stProxy;
        public byte bWithPredownload = 0;
        public PredownloadInfo stPredownload;

    }

    public class UpdateInfo
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        // version list below
        public static readonly uint VERSION_ullLowVersion = BASEVERSION + 1;
        public static readonly uint VERSION_szRollBackVersionStr = BASEVERSION + 1;
        public static readonly uint VERSION_bWithExtraInfo = BASEVERSION + 1;
        public static readonly uint VERSION_dwExtraInfoStatus = BASEVERSION + 1;
        public static readonly uint VERSION_szHashListUrl = BASEVERSION + 1;
        public static readonly uint VERSION_szHashListHash = BASEVERSION + 1;

        /// <summary>
        /// Three unsigned 64-bit version fields, all 0 by default.
        /// </summary>
        public ulong ullAllowedLowVersion = 0;
        public ulong ullLowVersion = 0;
        public ulong ullHightVersion = 0;
        public byte[] szRollBackVersionStr = new byte[41];
        public short nHaveMoreResPkg = 0;
        /// <summary>
        /// nPackageCount is a signed short, while astPackage always has four slots that start null.
        /// The class does not bound the count to 4.
        /// </summary>
        public short nPackageCount = 0;
        public UpdatePackage[] astPackage = new UpdatePackage[4];
        public byte bWithExtraInfo = 0;
        public uint dwExtraInfoStatus = 0;
        /// <summary>
        /// Both hash-list buffers are 1025 bytes each and start zeroed.
        /// </summary>
        public byte[] szHashListUrl = new byte[1025];
        public byte[] szHashListHash = new byte[1025];
    }

    public class RespErr
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        public byte[] szErrorMsg = new byte[128];
    }

    /// <summary>
    /// Both members are declared and both start null. The class has no tag of its own saying which
    /// one is set.
    /// </summary>
    public class unionVersionUpdateRes
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;
        public RespErr stGetVersionErr;
        public UpdateInfo stGetVersionOK;
    }

    public class CusVersionUpdateRes
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        //version list below
        public static readonly uint VERSION_dwAppID = BASEVERSION + 1;

        /// <summary>
        /// dwAppID has no initializer, but as a uint field it still starts at 0.
        /// </summary>
        public uint dwAppID;
        public ushort wResultID = 0;
        public unionVersionUpdateRes stResultInfo;
    }

    public class CusVersionUpdateReq
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        // version list below
        public static readonly uint VERSION_dwAppID = BASEVERSION + 1;

        public uint dwAppID = 0;
        public ulong ullVersion = 0;
        /// <summary>
        /// nBusinessDataLen is a signed short next to a 511-element sbyte buffer. The class keeps
        /// no check between the two.
        /// </summary>
        public short nBusinessDataLen = 0;
        public sbyte[] szBusinessData = new sbyte[511];
    }

    public class CusVersionMultiUpdateReq
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        // version list below
        public static readonly uint VERSION_wCltConfVersion = BASEVERSION + 1;

        public ushort wAppCount = 0;
        /// <summary>
        /// astAppReq always has five slots, starting null, next to the ushort wAppCount.
        /// </summary>
        public CusVersionUpdateReq[] astAppReq = new CusVersionUpdateReq[5];
        public ushort wCltConfVersion = 0;
    }

    public class CusVersionMultiUpdateResOK
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        public ushort wAppCount;
        /// <summary>
        /// astAppRes has no initializer, so it is null until an array is assigned, unlike the
        /// five-slot astAppReq in the request class.
        /// </summary>
        public CusVersionUpdateRes[] astAppRes;
    }

    public class unionVersionMultiUpdateRes
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        public RespErr stGetMultiVersionErr;
        public CusVersionMultiUpdateResOK stGetMultiVersionOK;
    }

    public class CusVersionMultiUpdateRes
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        // version list below
        public static readonly uint VERSION_wCltConfBufLen = BASEVERSION + 1;
        public static readonly uint VERSION_szCltConfBuf = BASEVERSION + 1;

        public ushort wResultID = 0;
        public short nHaveMoreResPkg = 0;
        public unionVersionMultiUpdateRes stResultInfo;
        public ushort wCltConfBufLen = 0;
        /// <summary>
        /// szCltConfBuf is 3072 sbytes for each instance and is paired with the ushort length
        /// wCltConfBufLen.
        /// </summary>
        public sbyte[] szCltConfBuf = new sbyte[3072];
    }

    public class CusPkgBody
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        // version list below

        public static readonly uint VERSION_stMultiReq = BASEVERSION + 1;
        public static readonly uint VERSION_stMultiRes = BASEVERSION + 1;
        public static readonly uint VERSION_chDatav8 = BASEVERSION + 1;

        /// <summary>
        /// szData starts null, as do the four request and response members. Only chDatav8 has a
        /// value (0) in a new body.
        /// </summary>
        public sbyte[] szData = null;
        public CusVersionUpdateReq stReq;
        public CusVersionUpdateRes stRes;
        public CusVersionMultiUpdateReq stMultiReq;
        public CusVersionMultiUpdateRes stMultiRes;
        public sbyte chDatav8 = 0;
    }

    public class CusPkgHead
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        // version list below
        public static readonly uint VERSION_iServiceId = BASEVERSION + 1;

        /// <summary>
        /// dwPkgLen has no initializer and so starts at 0. The other header fields are set to 0
        /// explicitly, and szReserve is a zeroed 8-sbyte buffer.
        /// </summary>
        public uint dwPkgLen;
        public ushort wMagic = 0;
        public ushort wVersion = 0;
        public ushort wCmdID = 0;
        public int iServiceId = 0;
        public int iSeq = 0;
        public sbyte[] szReserve = new sbyte[8];
    }

    public class CusPkg
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        /// <summary>
        /// Head and body both start null, so both must be constructed before any of their fields
        /// are set.
        /// </summary>
        public CusPkgHead stHead;
        public CusPkgBody stBody;
    }


    public class P2PDownloadServer
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        /// <summary>
        /// The ports are signed shorts, so a positive value can be at most 32767.
        /// </summary>
        public short nPeerUdpPort = 0;
        public short nPeerTcpPort = 0;
        public short nStrunPort = 0;
        public byte[] szPeerUdpAddr = new byte[257];
        public byte[] szPeerTcpAddr = new byte[257];
        public byte[] szStrunAddr = new byte[257];
    }

    public class DownloadLimit
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        public int iHttpSpeedLimit = 0;
        public int iHttpConnLimit = 0;
        public int iTargetShareRate = 0;
    }

    public class DownloadProxy
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        public int iProxyType = 0;
        /// <summary>
        /// szProxySvrAddr and szUser are 46 bytes, and szPassword and szHttpDomain are 257 bytes,
        /// all zeroed for each instance.
        /// </summary>
        public byte[] szProxySvrAddr = new byte[46];
        public ushort wProxySvrPort = 0;
        public byte[] szUser = new byte[46];
        public byte[] szPassword = new byte[257];
        public byte[] szHttpDomain = new byte[257];
        public int iSPC = 0;
        public int iSPA = 0;
    }

    public class PredownloadInfo
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        /// <summary>
        /// dwHolePosition is a uint next to the 1025-byte szHoleData buffer and a 41-byte
        /// szFileHash.
        /// </summary>
        public uint dwHolePosition = 0;
        public byte[] szHoleData = new byte[1025];
        public byte[] szFileHash = new byte[41];
    }
}
