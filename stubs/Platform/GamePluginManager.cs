// Stand-in for the platform plug-in's Java class com/tencent/Alice/GamePluginManager (the MSDK sign-in SDK):
// WGAuthorize signs in the stand-in's account for the asked platform and answers, as the plug-in does, with
// UnitySendMessage(Receiver, "MsdkAuthorResponse", "0~pf~pfKey~userID~openID~$type:token:expiry...") or, when a
// test sets AuthorizeFlag, with that failure flag. The other calls act on the stand-in's own state and answer the
// same way: WGCheckNeedUpdate with OnCheckNeedUpdateInfo on the update that the stand-in's store offers,
// WGStartCommonUpdate and WGSaveUpdate with the download progress and state, wgPlayMovie with OnVideoPlayFinished.
// The alert on screen, the web view's page, the feedback and the reported events are kept; WGOpenURL opens the
// browser (Application.OpenURL) and WGLogout signs out.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace PlatformPlugin
{
    public static class GamePluginManager
    {
        public const string ClassName = "com/tencent/Alice/GamePluginManager";

        /// <summary>
        /// The GameObject whose components receive the plug-in's answers.
        /// </summary>
        public const string Receiver = "WgPlatform";

        /// <summary>
        /// 0 signs in; any other value (-1, 1002 for a failed QQ login, ...) is the flag that the
        /// next sign-ins fail with.
        /// </summary>
        public static int AuthorizeFlag;

        /// <summary>
        /// The account that the stand-in signs in, the same on every platform.
        /// </summary>
        public static readonly string OpenID = NewKey();

        /// <summary>
        /// The platform signed in (WgPlatform.Platform numbers), 0 when none is.
        /// </summary>
        public static int SignedInPlatform;

        /// <summary>
        /// The system alert on screen: title, text, button.
        /// </summary>
        public static string[] Alert;

        public static string WebViewUrl;

        /// <summary>
        /// Each feedback sent: game, text.
        /// </summary>
        public static readonly List<string[]> Feedbacks = new List<string[]>();

        /// <summary>
        /// Each event reported: name, key, value, success.
        /// </summary>
        public static readonly List<object[]> Reports = new List<object[]>();

        /// <summary>
        /// The update that the store offers: none while NewApkSize is 0; a PatchSize above 0 offers a patch.
        /// </summary>
        public static long NewApkSize;
        public static long PatchSize;
        public static string NewFeature = "";
        public static string UpdateUrl = "";

        internal static readonly Dictionary<string, Action<object[]>> StaticMethods = new Dictionary<string, Action<object[]>>
        {
            { "WGAuthorize(I)V", args => WGAuthorize((int)args[0]) },
            { "WGLogout()V", args => SignedInPlatform = 0 },
            { "WGShowSysAlert(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", args => Alert = new[] { (string)args[0], (string)args[1], (string)args[2] } },
            { "WGLaunchWebView(Ljava/lang/String;II)V", args => WebViewUrl = (string)args[0] },
            { "WGOpenURL(Ljava/lang/String;)V", args => Application.OpenURL((string)args[0]) },
            { "WGFeedBack(Ljava/lang/String;Ljava/lang/String;)V", args => Feedbacks.Add(new[] { (string)args[0], (string)args[1] }) },
            { "reportEvent(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Z)V", args => Reports.Add(args) },
            { "wgPlayMovie(Ljava/lang/String;)V", args => UnityPlayer.UnitySendMessage(Receiver, "OnVideoPlayFinished", "") },
            { "WGCheckNeedUpdate()V", args => WGCheckNeedUpdate() },
            { "WGStartCommonUpdate()V", args => WGStartCommonUpdate() },
            { "WGSaveUpdate(I)V", args => WGSaveUpdate() }
        };

        static void WGAuthorize(int platform)
        {
            if (AuthorizeFlag != 0)
            {
                UnityPlayer.UnitySendMessage(Receiver, "MsdkAuthorResponse", AuthorizeFlag + "~authorize failed");
                return;
            }
            // Token types as WgPlatform.TokenType numbers them: WeChat access 3 and refresh 5, QQ
            // access 1 and pay 2, guest access 6.
            int[] types = platform == 1 ? new[] { 3, 5 } : platform == 5 ? new[] { 6 } : new[] { 1, 2 };
            long expiry = DateTimeOffset.UtcNow.AddDays(30).ToUnixTimeSeconds();
            string tokens = "";
            foreach (int type in types)
                tokens += "$" + type + ":" + NewKey() + ":" + expiry;
            string pf = platform == 1 ? "wechat" : platform == 5 ? "guest" : "qq";
            SignedInPlatform = platform;
            UnityPlayer.UnitySendMessage(Receiver, "MsdkAuthorResponse", "0~" + pf + "~" + NewKey() + "~" + OpenID + "~" + OpenID + "~" + tokens);
        }

        // newApkSize|newFeature|patchSize|status|result|url|method: status 0 (checked), result 1 when there is an
        // update, method 2 for a patch, 1 for the whole package, 0 for no update.
        static void WGCheckNeedUpdate()
        {
            bool update = NewApkSize > 0;
            UnityPlayer.UnitySendMessage(Receiver, "OnCheckNeedUpdateInfo", NewApkSize + "|" + NewFeature + "|" + PatchSize + "|0|"
                + (update ? 1 : 0) + "|" + UpdateUrl + "|" + (!update ? 0 : PatchSize > 0 ? 2 : 1));
        }

        // Downloads the whole package: received|total, then state|error|message (state 0 done, error 0). The
        // download messages end with a "~" field, which the game's handlers look for.
        static void WGStartCommonUpdate()
        {
            UnityPlayer.UnitySendMessage(Receiver, "OnDownloadAppProgressChanged", NewApkSize + "|" + NewApkSize + "|~");
            UnityPlayer.UnitySendMessage(Receiver, "OnDownloadAppStateChanged", "0|0|done|~");
        }

        // Downloads the update through the app store's own app, the patch where there is one: url|received|total,
        // then url|state|error|message.
        static void WGSaveUpdate()
        {
            long size = PatchSize > 0 ? PatchSize : NewApkSize;
            UnityPlayer.UnitySendMessage(Receiver, "OnDownloadYYBProgressChanged", UpdateUrl + "|" + size + "|" + size + "|~");
            UnityPlayer.UnitySendMessage(Receiver, "OnDownloadYYBStateChanged", UpdateUrl + "|0|0|done|~");
        }

        static string NewKey()
        {
            return Guid.NewGuid().ToString("N").ToUpperInvariant();
        }
    }
}
