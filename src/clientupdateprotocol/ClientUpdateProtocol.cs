/*
 * Numeric codes for a client update protocol: command IDs, download mechanisms, status flags,
 * error codes and update strategies, plus a single-method construct interface. Every member has an
 * explicit value.
 */
using tsf4g_tdr_csharp;

namespace clientupdateprotocol
{
	/// <summary>
	/// Each request has an even value and its response has the next odd value, so REQ + 1 gives the
	/// matching RES.
	/// </summary>
	public enum CmdID
	{
		CUS_CMD_GET_UPDATE_VERSION_REQ = 0,
		CUS_CMD_GET_UPDATE_VERSION_RES = 1,
		CUS_CMD_GET_MULTI_UPDATE_VERSION_REQ = 2,
		CUS_CMD_GET_MULTI_UPDATE_VERSION_RES = 3,
		CUS_CMD_GET_CFG_FILES_REQ = 4,
		CUS_CMD_GET_CFG_FILES_RES = 5,
	}

	/// <summary>
	/// BOTH is 3, which equals HTTP | P2P, so testing either bit with AND succeeds on BOTH.
	/// </summary>
	public enum DownloadMechanishm
	{
		CUS_DOWNLOAD_MECHANISHM_HTTP = 1,
		CUS_DOWNLOAD_MECHANISHM_P2P = 2,
		CUS_DOWNLOAD_MECHANISHM_BOTH = 3,
	}

	/// <summary>
	/// Each value is a distinct bit, so several can be OR-ed into one integer and checked with AND
	/// without overlap.
	/// </summary>
	public enum EXTRAINFO_STATUS
	{
		EXTRAINFO_STATUS_WHITELIST_FLAG = 1,
		EXTRAINFO_STATUS_GRAY_UPDATE_FLAG = 2,
		EXTRAINFO_STATUS_ROLLBACK_UPDATE_FLAG = 4,
	}

	/// <summary>
	/// Codes run from 100 to 110, then jump to 1033.
	/// </summary>
	public enum ErrorCode
	{
		CUS_ERROR_FAILED_TO_UNPACK_BUSIDATA = 100,
		CUS_ERROR_FAILED_GET_UPDATE_PACKAGE = 101,
		CUS_ERROR_FAILED_MAKE_UPDATE_PACKAGE = 102,
		CUS_ERROR_FAILED_TO_UNPACK_REQMSG = 103,
		CUS_ERROR_CLIENTVERSION_TOO_LOW = 104,
		CUS_ERROR_CLIENTVERSION_UNKNOWN = 105,
		CUS_ERROR_APPID_INVALID = 106,
		CUS_ERROR_IPTABLES_FORBID = 107,
		CUS_ERROR_UNKNOWN_COMMAND = 108,
		CUS_ERROR_ROUTING_MSG_FAIL = 109,
		CUS_ERROR_GET_FILE_FAIL = 110,
		CUS_ERROR_INVALID_SERVICEID = 1033,
	}

	public enum UpdateStrategy
	{
		CUS_UPDATE_STRATEGY_AUTO = 0,
		CUS_UPDATE_STRATEGY_FORCE = 1,
		CUS_UPDATE_STRATEGY_ADVISE = 2,
		CUS_UPDATE_STRATEGY_BACKGROUND = 3,
		CUS_UPDATE_STRATEGY_PREDOWNLOAD_ADVISEINSTALL = 4,
		CUS_UPDATE_STRATEGY_PREDOWNLOAD = 5,
		CUS_UPDATE_STRATEGY_FORCE_DIFFPATCH = 6,
		CUS_UPDATE_STRATEGY_GRAY_NOTICE = 7,
		CUS_UPDATE_STRATEGY_PREDOWNLOAD_FORCE = 8,
		CUS_UPDATE_STRATEGY_PREDOWNLOAD_ADVISE = 9,
	}

	public interface tsf4g_csharp_interface {
		tsf4g_tdr_csharp.TdrError.ErrorType construct();
	}
}
