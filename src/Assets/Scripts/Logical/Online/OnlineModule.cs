/*
 * Runs the client login: a platform authorization request, a connection to a configured game
 * server address, a login packet built from the authorization result, and the hand-off of the
 * returned account data to the game modules. Initialize must run first, because it creates the
 * WgPlatform component and the LoginConfig that Login and ConnectToGameServer read. Each step
 * starts the next through a callback: OnRequestAuthorResponse connects with NetStateMonitor as the
 * state callback, which sends the login message and registers OnNetworkLogin for the reply. The
 * address index and the stored authorization result are shared by these steps.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Assets.Scripts.Common;
using Assets.Scripts.Framework.NetWorkModule;
using Assets.Scripts.Framework.Version;
using Assets.Scripts.Logical.Achieve;
using Assets.Scripts.Logical.ActiveValue;
using Assets.Scripts.Logical.Activity;
using Assets.Scripts.Logical.GameMaterial;
using Assets.Scripts.Logical.Guide;
using Assets.Scripts.Logical.Pet;
using Assets.Scripts.Logical.Player;
using Assets.Scripts.Logical.Precious;
using Assets.Scripts.Logical.Quest;
using Protocol;
using UnityEngine;
namespace Assets.Scripts.Logical.Online
{
	/// <summary>
	/// Singleton holding the session state of one login flow; its fields are filled in order as
	/// authorization, connection and the login reply complete.
	/// </summary>
	public class OnlineModule : Singleton<OnlineModule>
	{
		
		public const string NetDialogKey = "NetErrorDialog";

		private const float AuthorTimeOutTime = 10f;

		
		private const byte DbErrorRetryTime = 1;

		
		private const float DbTimeOutRetryDelay = 20f;

		
		private const float DbSwitchRetryDelay = 20f;

		
		private GameObject _msdkGameObject;

		
		private uint _newbieGuideFlag;

		
		private readonly VersionMD5Checker _versionMD5Checker;

		
		private readonly List<VersionMD5Checker.CheckResult> _md5CheckResult;

		
		private bool _useTVersion;

		
		/// <summary>
		/// Index into the configured game server addresses; it advances after each failed
		/// connection and is kept between attempts.
		/// </summary>
		private int _useIPIndex;

		
		private bool _versionConnected;

		
		private byte _dbErrorReLoginTime;

		
		private bool _waitAuthorResponse;

		
		private OnlineModule.GameVersionUpdateCompleted _gameVersionUpdateCompleted;

		
		private MGROUP_CS_LEVEL_MODEL _curGameMode;

		
		/// <summary>
		/// Set only when authorization succeeds, and read later by SendLoginMsg once the connection
		/// is up.
		/// </summary>
		private WgPlatform.AuthorRet _authorRet;

		
		private WgPlatform _wgPlatformInstance;

		
		/// <summary>
		/// Holds the normal response content from the most recent successful login reply.
		/// </summary>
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
			// DontDestroyOnLoad keeps the platform component and its callbacks alive across scene
			// loads.
			_msdkGameObject = new GameObject("WgPlatform");
			Object.DontDestroyOnLoad(_msdkGameObject);
			_wgPlatformInstance = _msdkGameObject.AddComponent<WgPlatform>();
			_loginConfig = new LoginConfig();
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

		
		public void OnLogout(bool restart = true)
		{
		}

		
		private void ConnectToGameServer(bool reConnect = false)
		{
			NetworkModule.Instance.ConnectGameServer(_loginConfig.GameServerAddresses[_useIPIndex], NetStateMonitor);
		}

		
		public void Login(WgPlatform.Platform platform)
		{
			// The flag is raised before the request and cleared by OnRequestAuthorResponse on any
			// outcome, including cancel.
			_waitAuthorResponse = true;
			_wgPlatformInstance.MsdkAuthorRequest(platform, OnRequestAuthorResponse);
		}

		
		private void LoadingProgressDelegate(string content, uint bytesDownloaded, uint totalBytes)
		{
		}

		
		private void VersionServerConnected(bool success)
		{
		}

		
		private void UpdateErrorHandlerDelegate(ref string msg, int errCode)
		{
		}

		
		private void VersionUpdateCompleted()
		{
		}

		
		private void MD5CheckDone(List<VersionMD5Checker.CheckResult> checkResults)
		{
		}

		
		/// <summary>
		/// Only Connected and ConnectFailed are acted on; every other state change is ignored here.
		/// </summary>
		protected void NetStateMonitor(NetworkState eCurState, NetworkState eOldState)
		{
			if (eCurState == NetworkState.Connected)
			{
				SendLoginMsg();
			}
			else if (eCurState == NetworkState.ConnectFailed)
			{
				// The next attempt goes to the next address in the list.
				_useIPIndex = (_useIPIndex + 1) % _loginConfig.GameServerAddresses.Length;
				// Failure re-enables the button so the player can retry against the rotated
				// address; with three addresses, a failure at index 2 wraps back to index 0.
				EnableLoginBtn();
			}
		}

		
		public void ReportMsdkInfo()
		{
		}

		
		/// <summary>
		/// Writes a string as UTF-8 into a fixed-size protocol field.
		/// </summary>
		private void SafeCopy(string source, byte[] destBuff)
		{
			// The copy stops one byte short of the buffer, so the text stays zero-terminated.
			byte[] bytes = System.Text.Encoding.UTF8.GetBytes(source ?? string.Empty);
			// With a 40-byte buffer, a 50-byte text copies 39 bytes and a 5-byte text copies 5;
			// null is treated as empty, giving count 0.
			int count = System.Math.Min(bytes.Length, destBuff.Length - 1);
			System.Array.Copy(bytes, destBuff, count);
			// Clearing from count to the end zeroes the terminator and any bytes left from earlier
			// content, e.g. bytes 5 to 39 for the 5-byte text.
			System.Array.Clear(destBuff, count, destBuff.Length - count);
		}

		
		private void SendLoginMsg()
		{
			CSCltPkg msg = new CSCltPkg();
			msg.stHead.wMsgID = (ushort)MGROUP_CS_MSGID.CSMSG_ACCOUNT_LOGIN_REQ;
			CSPKG_ACCOUNT_LOGIN_REQ req = msg.stPkgData.stAccountLoginReq;
			SafeCopy(_authorRet.OpenID, req.stClientInfo.szOpenId);
			req.stClientInfo.bPlatID = (byte)_authorRet.PlatformId;
			// Each token lands in a slot chosen by its type; the three access token types share
			// stAtk, so a later one replaces an earlier one, and types not listed are skipped.
			foreach (WgPlatform.Token token in _authorRet.Tokens)
			{
				CSDT_OPENPLATFORM_TOKEN authToken = new CSDT_OPENPLATFORM_TOKEN();
				SafeCopy(token.Value, authToken.szBuff);
				authToken.ullExpTime = (ulong)token.Expiration;
				switch ((WgPlatform.TokenType)token.Type)
				{
					case WgPlatform.TokenType.ETokenQqAccess:
					case WgPlatform.TokenType.ETokenWxAccess:
					case WgPlatform.TokenType.ETokeneGuestAccess:
						req.stOpenAuth.stAtk = authToken;
						break;
					case WgPlatform.TokenType.ETokenWxRefresh:
						req.stOpenAuth.stRtk = authToken;
						break;
					case WgPlatform.TokenType.ETokenQqPay:
						req.stOpenAuth.stPtk = authToken;
						break;
					case WgPlatform.TokenType.ETokenWxCode:
						req.stOpenAuth.stCode = authToken;
						break;
				}
			}
			// The reply is matched by the login response ID and routed to OnNetworkLogin.
			NetworkModule.Instance.RealSendCSMsg(msg, (uint)MGROUP_CS_MSGID.SCMSG_ACCOUNT_LOGIN_RSP, OnNetworkLogin);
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
			// A transport-level failure is reported before the packet body is read.
			if (result != CSMsgResult.Success)
			{
				NotifyNetworkError(result);
				return;
			}
			SCPKG_ACCOUNT_LOGIN_RSP rsp = msg.stPkgData.stAccountLoginRsp;
			// The reply fails if either the package errno or the login return code is nonzero.
			if (msg.dwErrno != 0 || rsp.wRet != 0)
			{
				// The errno wins when both are set; the code is shown as its MGROUP_CS_RESULTID
				// name.
				NotifySvrReturnError(((MGROUP_CS_RESULTID)(msg.dwErrno != 0 ? msg.dwErrno : rsp.wRet)).ToString(), msg);
				return;
			}
			_accountData = rsp.stRspContent.stNormalRsp;
			// The switch info is assigned before Create, and the same switch info is also passed
			// to PetManager.
			GamePlayer.Instance.SwitchInfo = _accountData.stGameSwitchInfo;
			GamePlayer.Instance.Create(_accountData);
			PetManager.Instance.Initialize(_accountData.stPetInfo, _accountData.stGameSwitchInfo);
			GameMain.Instance.Material.Initialize(_accountData.stMaterialPackage);
			PreciousModule.Instance.InitNetData(_accountData);
			GuideModule.Instance.InitNetData(_accountData);
			QuestModule.Instance.RefreshDataBySyncFromSvr(_accountData.stQuestInfo);
			AchieveModule.Instance.RefreshDataBySyncFromSvr(_accountData.stAchievementInfo);
			ActiveValueModule.Instance.InitActivityDataBySvr(_accountData);
			ActivityModule.Instance.RefreshDataBySyncFromSvr(_accountData.stActivityList);
			// The network login flag is set only after every module above has taken its data.
			NetworkModule.Instance.Login = true;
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
			// Cleared first so a cancelled or failed response also ends the wait.
			_waitAuthorResponse = false;
			if (cancel || ret.Flag != (int)WgPlatform.LoginRetFlag.eFlag_Succ)
			{
				EnableLoginBtn();
				return;
			}
			// Stored before connecting because SendLoginMsg reads it only after the connection
			// reports Connected.
			_authorRet = ret;
			ConnectToGameServer();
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

		
		public delegate void GameVersionUpdateCompleted();
	}
}
