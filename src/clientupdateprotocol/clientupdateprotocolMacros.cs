/*
 * Holds compile-time integer constants: size limits, error codes, command identifiers, update
 * strategy codes, download mechanism values and status flags. The class has no state or methods,
 * and callers read the constants directly. Because they are const, their values are copied into
 * each referencing assembly at compile time, so changing one means rebuilding every consumer.
 */
using System.Collections.Generic;using Protocol;
namespace clientupdateprotocol
{
public class clientupdateprotocolMacros
{
    public const  int  CUS_PROTOCOL_MAGIC    = 0x4355;
    public const  int  TCUS_PLATFORM_MIN_VERSION_CS    = 7;
    /// <summary>
    /// 31744 is exactly 1024 below CUS_MAX_PKG_LEN (32768 - 1024), so a body at this limit still
    /// fits within a full package.
    /// </summary>
    public const  int  CUS_MAX_PKGBODY_LEN    = 31744;
    public const  int  CUS_MAX_PKG_LEN    = 32768;
    public const  int  CUS_MAX_HEAD_RESERVE    = 4;
    public const  int  CUS_MAX_BUSINESS_DATA_LEN    = 1024;
    public const  int  CUS_MAX_ERROR_MSG_LEN    = 128;
    public const  int  CUS_MAX_ERR_STRING_LEN    = 128;
    public const  int  CUS_MAX_UPDATE_PACKAGE_NUM_PREMSG    = 10;
    public const  int  CUS_MAX_CLINET_CONF_BUF_LEN    = 8192;
    public const  int  CUS_MAX_FILE_TRANS_LEN    = 4096;
    public const  int  CUS_MAX_LIMIT_WORLD_ID_NUM    = 128;
    public const  int  CUS_MAX_IP_WHITE_NUM    = 128;
    public const  int  CUS_MAX_REQ_FILE_APP_COUNT    = 8;
    /// <summary>
    /// Error codes run contiguously from 100 to 110, while CUS_ERROR_INVALID_SERVICEID sits apart
    /// at 1033.
    /// </summary>
    public const  int  CUS_ERROR_FAILED_TO_UNPACK_BUSIDATA    = 100;
    public const  int  CUS_ERROR_FAILED_GET_UPDATE_PACKAGE    = 101;
    public const  int  CUS_ERROR_FAILED_MAKE_UPDATE_PACKAGE    = 102;
    public const  int  CUS_ERROR_FAILED_TO_UNPACK_REQMSG    = 103;
    public const  int  CUS_ERROR_CLIENTVERSION_TOO_LOW    = 104;
    public const  int  CUS_ERROR_CLIENTVERSION_UNKNOWN    = 105;
    public const  int  CUS_ERROR_APPID_INVALID    = 106;
    public const  int  CUS_ERROR_IPTABLES_FORBID    = 107;
    public const  int  CUS_ERROR_UNKNOWN_COMMAND    = 108;
    public const  int  CUS_ERROR_ROUTING_MSG_FAIL    = 109;
    public const  int  CUS_ERROR_GET_FILE_FAIL    = 110;
    public const  int  CUS_ERROR_INVALID_SERVICEID    = 1033;
    /// <summary>
    /// Requests take even values and each response is its request plus one, e.g. CFG_FILES_REQ 4
    /// pairs with CFG_FILES_RES 5.
    /// </summary>
    public const  int  CUS_CMD_GET_UPDATE_VERSION_REQ    = 0;
    public const  int  CUS_CMD_GET_UPDATE_VERSION_RES    = 1;
    public const  int  CUS_CMD_GET_MULTI_UPDATE_VERSION_REQ    = 2;
    public const  int  CUS_CMD_GET_MULTI_UPDATE_VERSION_RES    = 3;
    public const  int  CUS_CMD_GET_CFG_FILES_REQ    = 4;
    public const  int  CUS_CMD_GET_CFG_FILES_RES    = 5;
    public const  int  CUS_SERVER_ADDR_MAX_LENGTH    = 254;
    public const  int  CUS_MAX_URL_LENGTH    = 512;
    public const  int  CUS_MAX_STRING_VERSION_LEN    = 128;
    public const  int  CUS_MAX_DESC_LEN    = 254;
    public const  int  CUS_MAX_NAME_LEN    = 128;
    public const  int  CUS_MAX_HASH_LEN    = 128;
    public const  int  CUS_MAX_APP_COUNT    = 5;
    /// <summary>
    /// Strategies 0 through 9 are distinct codes, not bit flags, so 0x3 means BACKGROUND rather
    /// than FORCE combined with ADVISE.
    /// </summary>
    public const  int  CUS_UPDATE_STRATEGY_AUTO    = 0x0; 
    public const  int  CUS_UPDATE_STRATEGY_FORCE    = 0x1; 
    public const  int  CUS_UPDATE_STRATEGY_ADVISE    = 0x2; 
    public const  int  CUS_UPDATE_STRATEGY_BACKGROUND    = 0x3; 
    public const  int  CUS_UPDATE_STRATEGY_PREDOWNLOAD_ADVISEINSTALL    = 0x4; 
    public const  int  CUS_UPDATE_STRATEGY_PREDOWNLOAD    = 0x5; 
    public const  int  CUS_UPDATE_STRATEGY_FORCE_DIFFPATCH    = 0x6; 
    public const  int  CUS_UPDATE_STRATEGY_GRAY_NOTICE    = 0x7; 
    public const  int  CUS_UPDATE_STRATEGY_PREDOWNLOAD_FORCE    = 0x8; 
    public const  int  CUS_UPDATE_STRATEGY_PREDOWNLOAD_ADVISE    = 0x9; 
    /// <summary>
    /// BOTH equals HTTP | P2P (0x1 | 0x2 = 0x3), so a bitwise test for either mechanism also
    /// matches BOTH.
    /// </summary>
    public const  int  CUS_DOWNLOAD_MECHANISHM_HTTP    = 0x1;
    public const  int  CUS_DOWNLOAD_MECHANISHM_P2P    = 0x2;
    public const  int  CUS_DOWNLOAD_MECHANISHM_BOTH    = 0x3;
    /// <summary>
    /// Each status flag is a single bit, so they can be combined, e.g. 0x5 marks both whitelist and
    /// rollback. Test them with a bitwise AND.
    /// </summary>
    public const  int  EXTRAINFO_STATUS_WHITELIST_FLAG    = 0x1;
    public const  int  EXTRAINFO_STATUS_GRAY_UPDATE_FLAG    = 0x2;
    public const  int  EXTRAINFO_STATUS_ROLLBACK_UPDATE_FLAG    = 0x4;
};

}
