// Stand-in for the platform plug-in's Java class com/tencent/Alice/GamePluginManager (the MSDK sign-in SDK):
// WGAuthorize signs in the stand-in's account for the asked platform and answers, as the plug-in does, with
// UnitySendMessage(Receiver, "MsdkAuthorResponse", "0~pf~pfKey~userID~openID~$type:token:expiry...") or, when a
// test sets AuthorizeFlag, with that failure flag.
using System;
using System.Collections.Generic;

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

        internal static readonly Dictionary<string, Action<object[]>> StaticMethods = new Dictionary<string, Action<object[]>>
        {
            { "WGAuthorize(I)V", args => WGAuthorize((int)args[0]) }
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
            UnityPlayer.UnitySendMessage(Receiver, "MsdkAuthorResponse", "0~" + pf + "~" + NewKey() + "~" + OpenID + "~" + OpenID + "~" + tokens);
        }

        static string NewKey()
        {
            return Guid.NewGuid().ToString("N").ToUpperInvariant();
        }
    }
}
