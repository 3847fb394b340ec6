/*
 * Declares construct and load methods, each returning a TdrError.ErrorType; load reads from a
 * TdrReadBuf passed by ref.
 */
using RESINFO;
using tsf4g_tdr_csharp;
using UnityEngine;

namespace RESINFO {
	public interface tsf4g_csharp_interface {
		tsf4g_tdr_csharp.TdrError.ErrorType construct();
		tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer);
	}
}
