using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Assets.Scripts.Common;
using Assets.Scripts.Framework.NetWorkModule;
using Assets.Scripts.Framework.Version;
using Protocol;
using UnityEngine;
namespace Assets.Scripts.Logical.Online
{
	public class OnlineModule : Singleton<OnlineModule>
	{
		
		/// <summary>
		/// A public const is copied into every assembly that reads it at compile time, so changing
		/// this key means rebuilding those callers too.
		/// </summary>
		public const string NetDialogKey = "NetErrorDialog";

		private const float AuthorTimeOutTime = 10f;

		
		/// <summary>
		/// Same byte type as _dbErrorReLoginTime, so the two compare without conversion.
		/// </summary>
		private const byte DbErrorRetryTime = 1;

		
		/// <summary>
		/// The two database retry delays are equal now but are kept separate, so either can be
		/// tuned alone.
		/// </summary>
		private const float DbTimeOutRetryDelay = 20f;

		
		private const float DbSwitchRetryDelay = 20f;

		
		private GameObject _msdkGameObject;

		
		private uint _newbieGuideFlag;

		
		private readonly VersionMD5Checker _versionMD5Checker;

		
		private readonly List<VersionMD5Checker.CheckResult> _md5CheckResult;

		
		private bool _useTVersion;

		
		private int _useIPIndex;

		
		private bool _versionConnected;

		
		private byte _dbErrorReLoginTime;

		
		private bool _waitAuthorResponse;

		
		private OnlineModule.GameVersionUpdateCompleted _gameVersionUpdateCompleted;

		
		private MGROUP_CS_LEVEL_MODEL _curGameMode;

		
		private WgPlatform.AuthorRet _authorRet;

		
		private WgPlatform _wgPlatformInstance;

		
		private CSDT_NORMAL_RSP_INFO _accountData;

		
		private LoginConfig _loginConfig;

		
		private bool _isQQVip;

		
		private bool _isFirstLoginToday;

		
		private float _lastDataRefreshTime;

		
		public OnlineModule()
		{
		}

		
		public event OnlineModule.GameVersionUpdateCompleted GameVersionUpdateCompletedEvent
		{
			// Synchronized locks this instance for each subscribe and unsubscribe, so outside code
			// locking the same object will contend with it.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
			}
		}

		
		public MGROUP_CS_LEVEL_MODEL CurGameMode
		{
			
			set
			{
			}
		}

		
		public WgPlatform.AuthorRet AuthorRet
		{
			
			set
			{
			}
		}

		
		public WgPlatform WgPlatformInstance
		{
			
			set
			{
			}
		}

		
		public CSDT_NORMAL_RSP_INFO AccountData
		{
			
			set
			{
			}
		}

		
		public LoginConfig LoginConfig
		{
			
			set
			{
			}
		}

		
		public bool IsQQVip
		{
			
			set
			{
			}
		}

		
		public bool IsFirstLoginToday
		{
			
			set
			{
			}
		}

		
		public float LastDataRefreshTime
		{
			
			set
			{
			}
		}

		
		public void Initialize()
		{
		}

		
		public void Uninitialize()
		{
		}

		
		public void OnWakeupResponseHandler(int flg, int platForm, string openID)
		{
		}

		
		public void OnKickOutByServer(CSMsgResult result, CSSvrPkg msg, CSCltPkg sendMsg)
		{
		}

		
		public void OnConfirmLogout(string btnName)
		{
		}

		
		/// <summary>
		/// Callers that pass no argument get restart = true.
		/// </summary>
		public void OnLogout(bool restart = true)
		{
		}

		
		/// <summary>
		/// Callers that pass no argument get reConnect = false.
		/// </summary>
		private void ConnectToGameServer(bool reConnect = false)
		{
		}

		
		public void Login(WgPlatform.Platform platform)
		{
		}

		
		private void LoadingProgressDelegate(string content, uint bytesDownloaded, uint totalBytes)
		{
		}

		
		private void VersionServerConnected(bool success)
		{
		}

		
		/// <summary>
		/// ref lets this handler replace the caller's message string in place.
		/// </summary>
		private void UpdateErrorHandlerDelegate(ref string msg, int errCode)
		{
		}

		
		private void VersionUpdateCompleted()
		{
		}

		
		private void MD5CheckDone(List<VersionMD5Checker.CheckResult> checkResults)
		{
		}

		
		protected void NetStateMonitor(NetworkState eCurState, NetworkState eOldState)
		{
		}

		
		public void ReportMsdkInfo()
		{
		}

		
		private void SafeCopy(string source, byte[] destBuff)
		{
		}

		
		private void SendLoginMsg()
		{
		}

		
		public void NotifyNetworkError(CSMsgResult errorType)
		{
		}

		
		public void NotifyResCheckError(string errmsg, CSSvrPkg msg)
		{
		}

		
		public void NotifySvrReturnError(string errmsg, CSSvrPkg msg)
		{
		}

		
		protected void OnNetworkLogin(CSMsgResult result, CSSvrPkg msg, CSCltPkg sendMsg)
		{
		}

		
		private void EnableLoginBtn()
		{
		}

		
		public void OnApplicationPause(bool pause)
		{
		}

		
		private void OnRequestAuthorTimeOut()
		{
		}

		
		protected void OnRequestAuthorResponse(WgPlatform.AuthorRet ret, bool cancel)
		{
		}

		
		public void RefreshToken()
		{
		}

		
		public void OnRefreshTokenResponse(WgPlatform.AuthorRet ret, bool cancel)
		{
		}

		
		private void SendRefreshTokenToServer()
		{
		}

		
		private void OutPutTokenInfo()
		{
		}

		
		private void DelayToRelogin()
		{
		}

		
		public void OnCSDataNeedSyncNotify(CSMsgResult result, CSSvrPkg msg, CSCltPkg sendMsg)
		{
		}

		
		private void SendDataSyncRequest()
		{
		}

		
		protected void OnDataSyncResult(CSMsgResult result, CSSvrPkg msg, CSCltPkg sendMsg)
		{
		}

		
		public void UpdateHistoryTopScore(uint uiNewScore)
		{
		}

		
		public void RecordOneGameTime()
		{
		}

		
		private void ShowNetDialog(string key, string btnName)
		{
		}

		
		/// <summary>
		/// Parameterless callback type used by GameVersionUpdateCompletedEvent.
		/// </summary>
		public delegate void GameVersionUpdateCompleted();
	}
}
