using System;
using System.IO;

using UnityEngine;

namespace Assets.Scripts.Common
{
    public static class Logger
    {
        public enum LogLevel
        {
            Debug,
            Warning,
            Error
        }

        private static StreamWriter _txtWriter = null;

        public static void Initialize()
        {
#if !UNITY_EDITOR
            Application.logMessageReceived += (condition, stackTrace, type) =>
            {
                LogLevel level = LogLevel.Debug;
                if (type == LogType.Error)
                {
                    level = LogLevel.Error;
                }
                Log(level, condition);
            };
#endif
        }

        public static void Log(LogLevel level, string content)
        {
            if (_txtWriter == null)
            {
                return;
            }
            _txtWriter.WriteLine(content);
        }

        public static void Uninitialize()
        {
            if (_txtWriter != null)
            {
                _txtWriter.Close();
            }
        }

        public static void DumpObjectToString(object o)
        {
            if (_txtWriter == null)
            {
                return;
            }
            _txtWriter.WriteLine(string.Concat("[Object Dump]", UnityConsole.DumpObjectToString(o)));
        }
    }
}
