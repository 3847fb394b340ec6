using UnityEngine;

namespace Assets.Scripts.Common
{
    /// <summary>
    /// The game's logger. Everything goes through UnityEngine.Debug, so Logger's file sink and any
    /// other logMessageReceived listener see the same lines.
    /// </summary>
    public static class DebugHelper
    {
        public static void Log(string message)
        {
            Debug.Log(message);
        }

        public static void LogWarning(string message)
        {
            Debug.LogWarning(message);
        }

        public static void LogError(string message)
        {
            Debug.LogError(message);
        }

        /// <summary>
        /// A false condition is reported as an error; the caller carries on either way.
        /// </summary>
        public static void Assert(bool condition, string format = null, params object[] args)
        {
            if (condition)
            {
                return;
            }
            string message = format == null ? "Assert failed" : (args == null || args.Length == 0 ? format : string.Format(format, args));
            Debug.LogError(message);
        }
    }
}
