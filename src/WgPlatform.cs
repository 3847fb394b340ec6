using System.Collections.Generic;
using UnityEngine;
using System.Runtime.InteropServices;
using System;
using System.Text;
using System.Runtime.CompilerServices;
using Assets.Scripts.Common;
using Assets.Scripts.GameSystem;


public partial class WgPlatform  : MonoBehaviour{

	private const string QqAppId = "YOUR_QQ_APP_ID";
    private const string WxAppId = "YOUR_WX_APP_ID";
    private const string CDNADDR = "http://image.cdn.example/";

    private static bool _lowMemoryTipShowCompleted = false;
    public event CheckNeedUpdateInfo CheckNeedUpdateInfoEvent;
    public event DownloadAppProgressChanged DownloadAppProgressChangedEvent;
    public event DownloadAppStateChanged DownloadAppStateChangedEvent;
    public event DownloadYYBProgressChanged DownloadYYBProgressChangedEvent;
    public event DownloadYYBStateChanged DownloadYYBStateChangedEvent;
    private readonly Token[]                            _tokens;
    public event WakeupResponseHandler OnWakeupResponse;
    public event ShareResponseHandler OnShareResponse;
    public bool CurrentShareStatus = false; //是否分享回来
    private WgPlatformAuthorDelegate _lastAuthorDelegate;
    private OnMoviePlayCompleted _moviePlayCompletedDeleg;
    private const string PackageName = "com/tencent/Alice/GamePluginManager";
    private Platform _lastLoginPlatform;
    private const string VideoForbid = "videoForbid";
    public const DeviceType CurrentDeviceType      = DeviceType.IOS;

    #if UNITY_IPHONE
    [DllImport ("__Internal")]
    public static extern void PlayMovie(string dataPath, string movieName);


    [DllImport("__Internal")]
    public static extern int AuthWithQQ(string qqAppid);

    [DllImport("__Internal")]
    public static extern int AuthWithWX(string wxAppid);

    [DllImport("__Internal")]
    public static extern int AuthWithGuest(string guest_appid);

    [DllImport("__Internal")]
    public static extern int LogoutCurrentPlatform(bool clean);

    [DllImport("__Internal")]
    public static extern int GetWGLoginRecord();

    [DllImport("__Internal")]
    public static extern bool WGIsPlatformInstalledPlugin(int platform);

    [DllImport("__Internal")]
    public static extern bool WGIsPlatformSupportAPIPlugin(int platform);

    [DllImport("__Internal")]
    public static extern void WGReportEvent(string name,string key,string value, int flag);
    #endif

    [DllImport("__Internal")]
    public static extern int WGSendToQQPlugin(int scene, string title, string desc, string url, string thumbFileName);

    [DllImport("__Internal")]
    public static extern int WGSendToQQGameFriend(int act,string fopenid, string title,string summary,string targetUrl, string imgUrl, string previewText,string gameTag,string extMsdkInfo);

    [DllImport("__Internal")]
    public static extern int WGSendToQQWithPhotoPlugin(int scene, string thumbFileName);

    [DllImport("__Internal")]
    public static extern int WGSendToWeixinPlugin(int scene, string title, string desc, string url, string mediaTagName, string thumbFileName);

    [DllImport("__Internal")]
    public static extern int WGSendToWXGameFriend(string fOpenId, string title, string description, string mediaId,string extinfo,string mediaTagName,string extMsdkInfo);

    [DllImport("__Internal")]
    public static extern int WGSendToWeixinWithPhotoPlugin(int scene, string mediaTagName, string path);

    [DllImport("__Internal")]
    public static extern void WGRefreshWXTokenPlugin();

    [DllImport("__Internal")]
    public static extern void WGFeedbackPlugin(string game, string txt);

    [DllImport("__Internal")]
    public static extern void LaunchWebViewPlugin(string url, int x, int y);

    [DllImport("__Internal")]
    public static extern int WGGetChannelIDPlugin();

    [DllImport("__Internal")]
    public static extern void ShowAlertDialog_iOS(string title, string message, string cancelButtonTitle);

    [DllImport("__Internal")]
    public static extern void WGOpenUrl(string url);

    [DllImport("__Internal")]
    public static extern void WGShowNotice(int type, string scene);

    [DllImport("__Internal")]
    public static extern void WGHideScrollNotice();

    #region SDK工具箱
    /// <summary>
    /// ios 获取拉起点
    /// </summary>
    [DllImport("__Internal")]
    public static extern string GetWGWakeUpNotify();
    /// <summary>
    /// ios 当前平台
    /// </summary>

    [DllImport("__Internal")]
    public static extern int GetWGValidLoginRecordPlat();

    [DllImport("__Internal")]
    public static extern string GetWGValidLoginRecordOpenID();

    [DllImport("__Internal")]
    public static extern void NotifyUnityWGInited();
    #endregion

    public class WakeupRet
    {
        public int flag;
        public int platform;
        public string WXCode;
        public string media_tag_name;
        public string open_id;
        public string desc;
        public string lang;
        public string country;
        public string messageExt;
    }

    public class AuthorRet
    {
        public string Desc;
        public int Flag;
        public string OpenID;
        public string Pf;
        public string PfKey;
        public int PlatformId;
        public Token[] Tokens;
        public string UserID;

        public void SetToken(TokenType type, byte[] tokenValue, int tokenTimestamp)
        {
            if ((int) type <= 7)
            {
                Token[] tokens = this.Tokens;
                Encoding utF = Encoding.UTF8;
                tokens[(int)type].Value = utF.GetString(tokenValue);

            }
        }
    }

    public class Token
    {
        public long Expiration;
        public int Type;
        public string Value;
    }

    public enum AndroidTrimMemoryLevel
    {
        TRIM_MEMORY_BACKGROUND = 40,
        TRIM_MEMORY_COMPLETE = 80,
        TRIM_MEMORY_MODERATE = 60,
        TRIM_MEMORY_RUNNING_CRITICAL = 15,
        TRIM_MEMORY_RUNNING_LOW = 10,
        TRIM_MEMORY_RUNNING_MODERATE = 5,
        TRIM_MEMORY_UI_HIDDEN = 20
    }

    public delegate void CheckNeedUpdateInfo(long newApkSize, string newFeature, long patchSize, int status, string updateDownloadUrl, int updateMethod);

    public enum DeviceType
    {
        IOS,
        Android
    }

    public delegate void DownloadAppProgressChanged(long receiveDataLen, long totalDataLen);

    public delegate void DownloadAppStateChanged(int state, int errorCode, string errorMsg);

    public delegate void DownloadYYBProgressChanged(string url, long receiveDataLen, long totalDataLen);

    public delegate void DownloadYYBStateChanged(string url, int state, int errorCode, string errorMsg);

    public enum IosMemoryWarningLevel
    {
        OSMemoryNotificationLevelAny = -1,
        OSMemoryNotificationLevelUrgent = 2,
        OSMemoryNotificationLevelCritical = 3,
        OSMemoryNotificationLevelNormal = 0,
        OSMemoryNotificationLevelWarning = 1
    }

    public enum LoginRetFlag
    {
        eFlag_Error = -1,
        eFlag_Guest_AccessTokenInvalid = 4001,
        eFlag_Guest_LoginFailed = 4002,
        eFlag_Guest_RegisterFailed = 4003,
        eFlag_InvalidOnGuest = -7,
        eFlag_LbsLocateFail = -5,
        eFlag_LbsNeedOpenLocationService = -4,
        eFlag_Local_Invalid = -2,
        eFlag_NeedLogin = 0xbb9,
        eFlag_NeedSelectAccount = 0xbbb,
        eFlag_AccountRefresh = 3004,
        eFlag_NotInWhiteList = -3,
        eFlag_QQ_AccessTokenExpired = 0x3ee,
        eFlag_QQ_LoginFail = 0x3ea,
        eFlag_QQ_MessageContentEmpty = 0x3f2,
        eFlag_QQ_MessageContentErr = 0x3f3,
        eFlag_QQ_MessageTypeErr = 0x3f1,
        eFlag_QQ_NetworkErr = 0x3eb,
        eFlag_QQ_NoAcessToken = 0x3e8,
        eFlag_QQ_NotInstall = 0x3ec,
        eFlag_QQ_NotSupportApi = 0x3ed,
        eFlag_QQ_PayTokenExpired = 0x3ef,
        eFlag_QQ_UnRegistered = 0x3f0,
        eFlag_QQ_UserCancel = 0x3e9,
        eFlag_Succ = 0,
        eFlag_UrlLogin = 0xbba,
        eFlag_UrlTooLong = -6,
        eFlag_WX_AccessTokenExpired = 0x7d7,
        eFlag_WX_LoginFail = 0x7d4,
        eFlag_WX_NotInstall = 0x7d0,
        eFlag_WX_NotSupportApi = 0x7d1,
        eFlag_WX_RefreshTokenExpired = 0x7d8,
        eFlag_WX_RefreshTokenFail = 0x7d6,
        eFlag_WX_RefreshTokenSucc = 0x7d5,
        eFlag_WX_UserCancel = 0x7d2,
        eFlag_WX_UserDeny = 0x7d3
    }

    public enum MsgNoticeType
    {
        NoticeTypeAll,
        NoticeTypeAlert,
        NoticeTypeScroll
    }

    public delegate void OnMoviePlayCompleted();

    public enum Platform
    {
        Guest = 5,
        QQHall = 4,
        QqPlatid = 2,
        Unknown = 0,
        Wtplatid = 3,
        Wxplatid = 1
    }

    public enum QQScene
    {
        QQScene_QZone = 1,
        QQScene_Session = 2
    }

    public enum ShareFlag
    {
        Error = -1,
        QqLoginFail = 0x3ea,
        QqNetworkErr = 0x3eb,
        QqNoAcessToken = 0x3e8,
        QqNotInstall = 0x3ec,
        QqNotSupportApi = 0x3ed,
        QqUserCancel = 0x3e9,
        Succ = 0,
        WxLoginFail = 0x7d4,
        WxNotInstall = 0x7d0,
        WxNotSupportApi = 0x7d1,
        WxUserCancel = 0x7d2,
        WxUserDeny = 0x7d3
    }

    public delegate void ShareResponseHandler(ShareFlag shareFlag);

    public enum TokenType
    {
        ETokeneGuestAccess = 6,
        ETokenCount = 7,
        ETokenQqAccess = 1,
        ETokenQqPay = 2,
        ETokenWxAccess = 3,
        ETokenWxCode = 4,
        ETokenWxRefresh = 5
    }

    public delegate void WakeupResponseHandler(int flg, int platForm, string openID);

    public enum WechatScene
    {
        WechatScene_Session = 0,
        WechatScene_Timeline = 1
    }

    public delegate void WgPlatformAuthorDelegate(AuthorRet ret, bool cancel);

    public WgPlatform()
    {
        _tokens = new Token[(int) TokenType.ETokenCount];
        for (int i = 0; i < _tokens.Length; i++)
        {
            _tokens[i] = new Token();
        }
    }

    public void ShowSystemAlertDialog(string title, string info, string buttonText)
    {
        #if UNITY_ANDROID
        AndroidJNI.PushLocalFrame(8);
        IntPtr type = AndroidJNI.FindClass("com/tencent/Alice/GamePluginManager");
        IntPtr methodID = AndroidJNI.GetStaticMethodID(type, "WGShowSysAlert", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
        if (methodID != IntPtr.Zero)
        {
            jvalue[] parameters = AndroidJNIHelper.CreateJNIArgArray(new object[] { title, info, buttonText });
            AndroidJNI.CallStaticObjectMethod(type, methodID, parameters);
            AndroidJNIHelper.DeleteJNIArgArray(new object[] { title, info, buttonText }, parameters);
        }
        AndroidJNI.PopLocalFrame(IntPtr.Zero);
        #elif UNITY_IPHONE
        ShowAlertDialog_iOS(title,info,buttonText);
        #endif
    }

    public static void NotifyPlatformInited()
    {
        #if UNITY_ANDROID
        AndroidJNI.PushLocalFrame(8);
        IntPtr type = AndroidJNI.FindClass("com/tencent/Alice/GamePluginManager");
        IntPtr methodID = AndroidJNI.GetStaticMethodID(type, "WGSetLogic", "()V");
        if (methodID != IntPtr.Zero)
        {
            AndroidJNI.CallStaticObjectMethod(type, methodID);
        }
        AndroidJNI.PopLocalFrame(IntPtr.Zero);
        #elif UNITY_IPHONE
        NotifyUnityWGInited();
        #endif

    }
    public Platform LastLoginPaPlatform
    {
        get
        {
            return _lastLoginPlatform;
        }
        private set
        {
            _lastLoginPlatform = value;
        }
    }


    
    public void HandleWakeUpMsgConfirm(string key, string btnName)
    {
    }

    public void MsdkAuthorRequest(Platform platform, WgPlatformAuthorDelegate authorDelegate)
    {
#if UNITY_ANDROID
        
        int authPlatform = (int) platform;
        _lastAuthorDelegate = authorDelegate;
        LastLoginPaPlatform = platform;
        this.LoadTokenFromFile(platform);

        AndroidJNI.PushLocalFrame(8);
        IntPtr type = AndroidJNI.FindClass("com/tencent/Alice/GamePluginManager");

        IntPtr methodID2 = AndroidJNI.GetStaticMethodID(type, "WGAuthorize", "(I)V");
        if (methodID2 != IntPtr.Zero)
        {
            jvalue[] parameters = AndroidJNIHelper.CreateJNIArgArray(new object[] { authPlatform });
            AndroidJNI.CallStaticObjectMethod(type, methodID2, parameters);
            AndroidJNIHelper.DeleteJNIArgArray(new object[] { authPlatform }, parameters);
        }
        AndroidJNI.PopLocalFrame(IntPtr.Zero);
#elif UNITY_IPHONE

        int authPlatform = (int) platform;
        _lastAuthorDelegate = authorDelegate;
        this.LoadTokenFromFile(platform);

        if (authPlatform == 1)
        {
            AuthWithWX(WxAppId);
        }
        else if (authPlatform == 2)
        {
            AuthWithQQ(QqAppId);
        }
        else if (authPlatform == 5)
        {
            AuthWithGuest(QqAppId);
        }
        else
        {
            AuthorRet ret = new AuthorRet();
            ret.Flag = -1;
            authorDelegate(ret, false);
        }
#elif UNITY_STANDALONE_WIN

        _lastAuthorDelegate = authorDelegate;
        this.MsdkAuthorResponse("10001~3004~TOKEN_PLACEHOLDER~1001~2~USER_ID_PLACEHOLDER~~0~0~OPENID_PLACEHOLDER~KEY_PLACEHOLDER~~~1");
#endif
    }

    private void LoadTokenFromFile(Platform platform)
    {
        for (int i = 0; i < _tokens.Length; i++)
        {
            _tokens[i].Value = string.Empty;
        }
    }

    protected void TokenResponse(string msg)
    {
    }

    protected void MsdkAuthorResponse(string msg)
    {
#if UNITY_ANDROID || UNITY_STANDALONE_WIN
        Debug.Log("MsdkAuthorResponse received");
        string[] strArray = msg.Split(new char[] { '~' });
        if (strArray[0] == "0")
        {
            string tokenList = strArray[5].Replace('|', '~');
            int index = 0;
            string[] tokenEntries = tokenList.Split(new char[] { '$' });
            for (int i = 1; i < tokenEntries.Length; i++)
            {
                string[] tokenFields = tokenEntries[i].Split(new char[] { ':' });
                TokenType type = (TokenType) System.Convert.ToInt32(tokenFields[0]);
                long expiration = System.Convert.ToInt64(tokenFields[2]);
                string tokenValue = tokenFields[1].Replace('~', '|');
                _tokens[index].Value = tokenValue;
                _tokens[index].Expiration = expiration;
                _tokens[index].Type = (int)type;
                index++;
            }
            _lastAuthorDelegate(new AuthorRet
            {
                Flag = 0,
                PlatformId = (int) LastLoginPaPlatform,
                Pf = strArray[1],
                PfKey = strArray[2],
                UserID = strArray[3],
                OpenID = strArray[4],
                Tokens = _tokens
            }, false);
        }
        else
        {
            AuthorRet failed = new AuthorRet();
            failed.Flag = -1;
            _lastAuthorDelegate(failed, false);
            string eventName = "p_net_err";
            string errorDetail = string.Empty;
            for (int j = 0; j < strArray.Length; j++)
            {
                errorDetail = errorDetail + strArray[j] + "_";
            }
            ReportCustomEvent(eventName, eventName, errorDetail, false);
        }
#endif
    }

    public void WGPlayMovie(string moviePath, OnMoviePlayCompleted deleg)
    {
#if UNITY_ANDROID
        _moviePlayCompletedDeleg = deleg;
        AndroidJNI.PushLocalFrame(8);
        IntPtr type = AndroidJNI.FindClass("com/tencent/Alice/GamePluginManager");
        IntPtr methodID = AndroidJNI.GetStaticMethodID(type, "wgPlayMovie", "(Ljava/lang/String;)V");
        if (methodID != IntPtr.Zero)
        {
            jvalue[] parameters = AndroidJNIHelper.CreateJNIArgArray(new object[] { moviePath });
            AndroidJNI.CallStaticObjectMethod(type, methodID, parameters);
            AndroidJNIHelper.DeleteJNIArgArray(new object[] { moviePath }, parameters); 
        }
        AndroidJNI.PopLocalFrame(IntPtr.Zero);
#elif UNITY_IPHONE
        _moviePlayCompletedDeleg = deleg;
        string[] split = moviePath.Split(new char[] { '/' });
        string movieName = split[1].Remove(split[1].Length - 4);
        Application.OpenURL(Application.dataPath);
        PlayMovie(Application.dataPath, movieName);

        ReportCustomEvent("videoForbid", "videoForbid", "videoForbid", false);
#endif
    }

    protected void OnVideoPlayFinished()
    {//回调
        Debug.Log("MovieDone!!");
        _moviePlayCompletedDeleg();
    }

#region   MSDK

    public void WGStartSaveUpdate()
    {
        #if UNITY_ANDROID
        int saveVer = LocalSave.Instance.GetSaveVersion();
        AndroidJNI.PushLocalFrame(8);
        IntPtr type = AndroidJNI.FindClass("com/tencent/Alice/GamePluginManager");
        IntPtr methodID = AndroidJNI.GetStaticMethodID(type, "WGSaveUpdate", "(I)V");
        if (methodID != IntPtr.Zero)
        {
            jvalue[] parameters = AndroidJNIHelper.CreateJNIArgArray(new object[] { saveVer });
            AndroidJNI.CallStaticObjectMethod(type, methodID, parameters);
            AndroidJNIHelper.DeleteJNIArgArray(new object[] { saveVer }, parameters); 
        }
        AndroidJNI.PopLocalFrame(IntPtr.Zero);
        #endif
    }

    public void WGStartCommonUpdate()
    {
        #if UNITY_ANDROID
        AndroidJNI.PushLocalFrame(8);
        IntPtr type = AndroidJNI.FindClass("com/tencent/Alice/GamePluginManager");
        IntPtr methodID = AndroidJNI.GetStaticMethodID(type, "WGStartCommonUpdate", "()V");
        if (methodID != IntPtr.Zero)
        {
            AndroidJNI.CallStaticObjectMethod(type, methodID);
        }
        AndroidJNI.PopLocalFrame(IntPtr.Zero);
        #endif
    }

    public void WGCheckNeedUpdate()
    {
        #if UNITY_ANDROID
        AndroidJNI.PushLocalFrame(8);
        IntPtr type = AndroidJNI.FindClass("com/tencent/Alice/GamePluginManager");
        IntPtr methodID = AndroidJNI.GetStaticMethodID(type, "WGCheckNeedUpdate", "()V");
        
        if (methodID != IntPtr.Zero)
        {
            AndroidJNI.CallStaticObjectMethod(type, methodID);
        }
        AndroidJNI.PopLocalFrame(IntPtr.Zero);
        #endif
    }

    private void OnCheckNeedUpdateInfo(string msg)
    {
        if ((this.CheckNeedUpdateInfoEvent != null) && (string.IsNullOrEmpty(msg) || msg.Contains("~")))
        {
            this.CheckNeedUpdateInfoEvent(0L, new string(new char[0]), 0L, -1, string.Empty, 0);
        }
        if (((this.CheckNeedUpdateInfoEvent != null) && !string.IsNullOrEmpty(msg)) && !msg.Contains("~"))
        {
            long newApkSize = 0L;
            string newFeature = string.Empty;
            long patchSize = 0L;
            int state = 0;
            int result = 0;
            string updateDownloadUrl = string.Empty;
            int updateMethod = 0;
            string[] strArray = msg.Split(new char[] { '|' });
            if (strArray.Length > 0)
            {
                newApkSize = FlyXmlTool.GetSingleValue<long>("-1", strArray[0]);
            }
            if (strArray.Length > 1)
            {
                newFeature = FlyXmlTool.GetSingleValue<string>(string.Empty, strArray[1]);
            }
            if (strArray.Length > 2)
            {
                patchSize = FlyXmlTool.GetSingleValue<long>("-1", strArray[2]);
            }
            if (strArray.Length > 3)
            {
                state = FlyXmlTool.GetSingleValue<int>("-1", strArray[3]);
            }
            if (strArray.Length > 4)
            {
                result = FlyXmlTool.GetSingleValue<int>("-1", strArray[4]);
            }
            if (strArray.Length > 5)
            {
                updateDownloadUrl = FlyXmlTool.GetSingleValue<string>(string.Empty, strArray[5]);
            }
            if (strArray.Length > 6)
            {
                updateMethod = FlyXmlTool.GetSingleValue<int>("-1", strArray[6]);
            }
            DebugHelper.Assert(result != -1, "MG _WGCheckNeedUpdate Failed(-1): {0}", new object[] { msg });
            if (result != 1)
            {
                newApkSize = 0L;
                patchSize = 0L;
                newFeature = string.Empty;
            }
            this.CheckNeedUpdateInfoEvent(newApkSize, newFeature, patchSize, state, updateDownloadUrl, updateMethod);
        }
    }

    private void OnDownloadAppProgressChanged(string msg)
    {
        if (((this.DownloadAppProgressChangedEvent != null) && !string.IsNullOrEmpty(msg)) && msg.Contains("~"))
        {
            string[] strArray = msg.Split(new char[] { '|' });
            if (strArray.Length > 1)
            {
                long receiveDataLen = FlyXmlTool.GetSingleValue<long>("-1", strArray[0]);
                long totalDataLen = FlyXmlTool.GetSingleValue<long>("-1", strArray[1]);
                DebugHelper.Assert((receiveDataLen >= 0L) && (totalDataLen >= 0L));
                this.DownloadAppProgressChangedEvent(receiveDataLen, totalDataLen);
            }
        }
    }

    private void OnDownloadAppStateChanged(string msg)
    {
        if (((this.DownloadAppStateChangedEvent != null) && !string.IsNullOrEmpty(msg)) && msg.Contains("~"))
        {
            string[] strArray = msg.Split(new char[] { '|' });
            if (strArray.Length > 2)
            {
                int state = FlyXmlTool.GetSingleValue<int>("-1", strArray[0]);
                int errorCode = FlyXmlTool.GetSingleValue<int>("-1", strArray[1]);
                string errorMsg = FlyXmlTool.GetSingleValue<string>("not set error message", strArray[2]);
                this.DownloadAppStateChangedEvent(state, errorCode, errorMsg);
            }
        }
    }

    private void OnDownloadYYBProgressChanged(string msg)
    {
        if (((this.DownloadYYBProgressChangedEvent != null) && !string.IsNullOrEmpty(msg)) && msg.Contains("~"))
        {
            string[] strArray = msg.Split(new char[] { '|' });
            if (strArray.Length > 2)
            {
                string url = FlyXmlTool.GetSingleValue<string>("-1", strArray[0]);
                long receiveDataLen = FlyXmlTool.GetSingleValue<long>("-1", strArray[1]);
                long totalDataLen = FlyXmlTool.GetSingleValue<long>("-1", strArray[2]);
                DebugHelper.Assert((receiveDataLen >= 0L) && (totalDataLen >= 0L));
                this.DownloadYYBProgressChangedEvent(url, receiveDataLen, totalDataLen);
            }
        }
    }

    private void OnDownloadYYBStateChanged(string msg)
    {
        if (((this.DownloadYYBStateChangedEvent != null) && !string.IsNullOrEmpty(msg)) && msg.Contains("~"))
        {
            string[] strArray = msg.Split(new char[] { '|' });
            if (strArray.Length > 3)
            {
                string url = FlyXmlTool.GetSingleValue<string>(string.Empty, strArray[0]);
                int state = FlyXmlTool.GetSingleValue<int>("-1", strArray[1]);
                int errorCode = FlyXmlTool.GetSingleValue<int>("-1", strArray[2]);
                string errorMsg = FlyXmlTool.GetSingleValue<string>(string.Empty, strArray[3]);
                this.DownloadYYBStateChangedEvent(url, state, errorCode, errorMsg);
            }
        }
    }

#endregion

#region 内存警告
    public void OnLowMemoryMessage(string msg)
    {
    }

    protected void OnAndroidTrimMemeory(string level)
    {
    }

    protected void OnIosMemoryWarning(string level)
    {
    }
#endregion

    

    public void Logout(bool clean = false)
    {
        this.LastLoginPaPlatform = Platform.Unknown;
        #if UNITY_ANDROID
        AndroidJNI.PushLocalFrame(8);
        IntPtr type = AndroidJNI.FindClass("com/tencent/Alice/GamePluginManager");
        IntPtr methodID = AndroidJNI.GetStaticMethodID(type, "WGLogout", "()V");
        if (methodID != IntPtr.Zero)
        {
            AndroidJNI.CallStaticObjectMethod(type, methodID);
        }
        AndroidJNI.PopLocalFrame(IntPtr.Zero);
        #elif UNITY_IPHONE
        LogoutCurrentPlatform(clean);

        #endif
    }

    public void RefreshWxToken(WgPlatformAuthorDelegate authorDelegate)
    {
        if (authorDelegate != null)
        {
            _lastAuthorDelegate = authorDelegate;
        }
        #if UNITY_ANDROID
        AndroidJNI.PushLocalFrame(8);
        IntPtr type = AndroidJNI.FindClass("com/tencent/Alice/GamePluginManager");
        IntPtr methodID = AndroidJNI.GetStaticMethodID(type, "WGRefreshWXToken", "()V");
        if (methodID != IntPtr.Zero)
        {
            AndroidJNI.CallStaticObjectMethod(type, methodID);
        }
        AndroidJNI.PopLocalFrame(IntPtr.Zero);
        #elif UNITY_IPHONE
        WGRefreshWXTokenPlugin();
        #endif
    }

    public void SendFeedBack(string gameName, string txt)
    {
        #if UNITY_ANDROID
        AndroidJNI.PushLocalFrame(8);
        IntPtr type = AndroidJNI.FindClass("com/tencent/Alice/GamePluginManager");
        IntPtr methodID = AndroidJNI.GetStaticMethodID(type, "WGFeedBack", "(Ljava/lang/String;Ljava/lang/String;)V");
        if (methodID != IntPtr.Zero)
        {
            jvalue[] parameters = AndroidJNIHelper.CreateJNIArgArray(new object[] { gameName, txt });
            AndroidJNI.CallStaticObjectMethod(type, methodID, parameters);
            AndroidJNIHelper.DeleteJNIArgArray(new object[] { gameName, txt }, parameters);
        }
        AndroidJNI.PopLocalFrame(IntPtr.Zero);
        #elif UNITY_IPHONE

        WGFeedbackPlugin(gameName, txt);
        #endif
    }

    public void LaunchWebView(string url, int centerX, int centerY)
    {
        #if UNITY_ANDROID
        AndroidJNI.PushLocalFrame(8);
        IntPtr type = AndroidJNI.FindClass("com/tencent/Alice/GamePluginManager");
        IntPtr methodID = AndroidJNI.GetStaticMethodID(type, "WGLaunchWebView", "(Ljava/lang/String;II)V");
        if (methodID != IntPtr.Zero)
        {
            jvalue[] parameters = AndroidJNIHelper.CreateJNIArgArray(new object[] { url, centerX, centerY });
            AndroidJNI.CallStaticObjectMethod(type, methodID, parameters);
            AndroidJNIHelper.DeleteJNIArgArray(new object[] { url, centerX, centerY }, parameters);
        }
        AndroidJNI.PopLocalFrame(IntPtr.Zero);
        #elif UNITY_IPHONE
        LaunchWebViewPlugin(url, centerX, centerY);
        #endif
    }

    protected void CloseWebView()
    {
    }

    public void WakeupResponse(string msg)
    {
    }

    public void SetCurrentShareStatus(bool shareFinish)
    {
        this.CurrentShareStatus = shareFinish;
    }

    private void OnApplicationPause(bool pause)
    {  
            if (this.CurrentShareStatus)
            {
                this.CurrentShareStatus = false;
            }
    }

    protected void ShareResponse(string msg)
    {
        Debug.Log("shareResponse: " + msg);
        if (this.OnShareResponse != null)
        {
            this.OnShareResponse((ShareFlag)System.Convert.ToInt32(msg));
        }
    }
    //添加广播监听
    public void RegisterShareResponseHandler(WgPlatform.ShareResponseHandler handler)
    {
        this.OnShareResponse = (WgPlatform.ShareResponseHandler) System.Delegate.Combine(this.OnShareResponse, handler);
    }

    public void UnregisterShareResponseHandler(WgPlatform.ShareResponseHandler handler)
    {
        this.OnShareResponse = (WgPlatform.ShareResponseHandler) System.Delegate.Remove(this.OnShareResponse, handler);
    }

    public void ShowGuestShareMessage()
    {
    }

    #region 分享

    public void InviteFriend(string title, string desc, string url, string mediaTag, string imgUrl)
    {
        this.CurrentShareStatus = false;
        Platform lastLoginPaPlatform = LastLoginPaPlatform;
        if (lastLoginPaPlatform == Platform.Wxplatid)
        {
            this.SendToWeixin(WechatScene.WechatScene_Session, title, desc, url, mediaTag, imgUrl);
        }
        else if (lastLoginPaPlatform == Platform.QqPlatid)
        {
            this.SendToQQ(QQScene.QQScene_Session, title, desc, url, imgUrl);
        }
    }

    public void SendToPlatformFriend(int act, string openid, string title, string desc, string url, string imgUrl, string previewText,
        string mediaTag,string mediaId)
    {
        CurrentShareStatus = false;
        int ret = -1;
        if (LastLoginPaPlatform == Platform.Wxplatid)
        {
            #if UNITY_ANDROID
            ret = WGSendToWXGameFriend(openid, title, desc, mediaId, "", mediaTag, "");
            #elif UNITY_IPHONE
            ret = WGSendToWXGameFriend(openid, title, desc, mediaId, "", mediaTag, "");
            #endif
        }
        else
        {
            #if UNITY_ANDROID
            ret = WGSendToQQGameFriend(act,openid ,title,desc, url, imgUrl, previewText, mediaTag,"");
            #elif UNITY_IPHONE
            ret = WGSendToQQGameFriend(act,openid ,title,desc, url, imgUrl, previewText, mediaTag,"");
            #endif
        }

    }

    public void SendToQQGameFriend(int act, string openid, string title, string desc, string url, string imgUrl, string previewText, string gameTag)
    {
        CurrentShareStatus = false;
        int num = -1;
        #if UNITY_ANDROID
        num = WGSendToQQGameFriend(act,openid ,title,desc, url, imgUrl, previewText, gameTag,"");
        #elif UNITY_IPHONE
        num = WGSendToQQGameFriend(act,openid ,title,desc, url, imgUrl, previewText, gameTag,"");
        #endif
    }

    public void SendToQQ(QQScene scene, string title, string desc, string url, string imgUrl)
    {
        this.CurrentShareStatus = false;
        WGSendToQQPlugin((int) scene, title, desc, url, imgUrl);
    }

    private void SendToWeixin(WechatScene scene, string title, string desc, string url, string mediaTagName, string imgUrl)
    {
        #if UNITY_ANDROID
        WGSendToWeixinPlugin((int)scene, title, desc, url, mediaTagName, imgUrl);
        #elif UNITY_IPHONE
        WGSendToWeixinPlugin((int)scene, title, desc, url, mediaTagName,"");
        #endif
    }

    public void SendToQQWithPhoto(QQScene scene, string path)
    {
        this.CurrentShareStatus = false;
        WGSendToQQWithPhotoPlugin((int) scene, path);
    }

    public void ShareToFriend(string title, string content, string url, string mediaTag, string imgUrl)
    {
        this.CurrentShareStatus = false;
        Platform lastLoginPaPlatform = LastLoginPaPlatform;
        if (lastLoginPaPlatform == Platform.Wxplatid)
        {
            this.SendToWeixin(WechatScene.WechatScene_Timeline, title, content, url, mediaTag, imgUrl);
        }
        else if (lastLoginPaPlatform == Platform.QqPlatid)
        {
            this.SendToQQ(QQScene.QQScene_QZone, title, content, url, imgUrl);
        }
    }

    public void SendToWeixinWithPhoto(WechatScene scene, string mediaTagName, string path)
    {
        this.CurrentShareStatus = false;
        WGSendToWeixinWithPhotoPlugin((int) scene, mediaTagName, path);
    }

    #endregion




    /// <summary>
    /// 自定义事件上报
    /// </summary>
    public static void ReportCustomEvent(string eventName, string eventKey, string eventValue, bool success)
    {
        #if UNITY_ANDROID
        AndroidJNI.PushLocalFrame(8);
        IntPtr type = AndroidJNI.FindClass("com/tencent/Alice/GamePluginManager");
        IntPtr methodID = AndroidJNI.GetStaticMethodID(type, "reportEvent", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Z)V");
        if (methodID != IntPtr.Zero)
        {
            jvalue[] parameters = AndroidJNIHelper.CreateJNIArgArray(new object[] { eventName, eventKey, eventValue, success });
            AndroidJNI.CallStaticObjectMethod(type, methodID, parameters);
            AndroidJNIHelper.DeleteJNIArgArray(new object[] { eventName, eventKey, eventValue, success }, parameters);
        }
        AndroidJNI.PopLocalFrame(IntPtr.Zero);
        #elif UNITY_IPHONE

        int successFlag = 0;
        if (success)
        {
            successFlag = 1;
        }

        WGReportEvent(eventName, eventKey, eventValue, successFlag);
        #endif
    }

    public void OpenUrl(string url)
    {
        #if UNITY_ANDROID
        AndroidJNI.PushLocalFrame(8);
        IntPtr type = AndroidJNI.FindClass("com/tencent/Alice/GamePluginManager");
        IntPtr methodID = AndroidJNI.GetStaticMethodID(type, "WGOpenURL", "(Ljava/lang/String;)V");
        if (methodID != IntPtr.Zero)
        {
            jvalue[] parameters = AndroidJNIHelper.CreateJNIArgArray(new object[] { url });
            AndroidJNI.CallStaticObjectMethod(type, methodID, parameters);
            AndroidJNIHelper.DeleteJNIArgArray(new object[] { url }, parameters);
        }
        AndroidJNI.PopLocalFrame(IntPtr.Zero);
        #elif UNITY_IPHONE
        WGOpenUrl(url);
        #endif
    }

    //通知中心封装
    public void ShowNotice(MsgNoticeType type, string scene)
    {
        #if UNITY_ANDROID
        AndroidJNI.PushLocalFrame(8);
        IntPtr type2 = AndroidJNI.FindClass("com/tencent/Alice/GamePluginManager");
        IntPtr methodID = AndroidJNI.GetStaticMethodID(type2, "WGShowNotice", "(ILjava/lang/String;)V");
        if (methodID != IntPtr.Zero)
        {
            jvalue[] parameters = AndroidJNIHelper.CreateJNIArgArray(new object[] { (int) type, scene });
            AndroidJNI.CallStaticObjectMethod(type2, methodID, parameters);
            AndroidJNIHelper.DeleteJNIArgArray(new object[] { (int) type, scene }, parameters);
        }
        AndroidJNI.PopLocalFrame(IntPtr.Zero);
        #elif UNITY_IPHONE
        WGShowNotice((int) type, scene);
        #endif
    }
}
