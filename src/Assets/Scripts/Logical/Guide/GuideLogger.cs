using System;

namespace Assets.Scripts.Logical.Guide
{
    public class GuideLogger
    {
        public static void Log(String log)
        {
            #if UNITY_EDITOR
            UnityEngine.Debug.Log(log);
            #endif
        }
        public static void LogWarning(String log)
        {
            #if UNITY_EDITOR

            UnityEngine.Debug.LogWarning(log);

            #endif
        }
        public static void LogError(String log)
        {
            #if UNITY_EDITOR

            UnityEngine.Debug.LogError(log);

            #endif
        }
    }
}
