// Stand-in for the share side of the platform plug-in: the native share functions (MsdkShare.c) hand each share
// here. It is kept in Shares and answered on a later frame, as the plug-in does, through
// UnitySendMessage("WgPlatform", "ShareResponse", flag): 0 (shared) unless a test sets ShareFlag.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace PlatformPlugin
{
    public static class MsdkShare
    {
        public class Share
        {
            public string Function;
            public string[] Args;
        }

        /// <summary>
        /// The flag that the next shares answer with (WgPlatform.ShareFlag numbers: 0 shared, 0x7d2 WeChat user
        /// cancelled, ...).
        /// </summary>
        public static int ShareFlag;

        public static readonly List<Share> Shares = new List<Share>();

        [UnmanagedCallersOnly]
        internal static int Handle(IntPtr function, int argc, IntPtr argv)
        {
            string[] args = new string[argc];
            for (int i = 0; i < argc; i++)
                args[i] = Marshal.PtrToStringUTF8(Marshal.ReadIntPtr(argv, i * IntPtr.Size));
            Shares.Add(new Share { Function = Marshal.PtrToStringUTF8(function), Args = args });
            UnityPlayer.UnitySendMessage(GamePluginManager.Receiver, "ShareResponse", ShareFlag.ToString());
            return 0;
        }
    }
}
