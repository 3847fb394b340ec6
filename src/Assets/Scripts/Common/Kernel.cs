/*
 * Gives time in milliseconds since startup and deletes files only when they exist.
 */
using System.IO;
using UnityEngine;

namespace Assets.Scripts.Common
{
    public static class Kernel
    {
        /// <summary>
        /// Milliseconds since the game started.
        /// </summary>
        public static uint MillisecondNow()
        {
            // Seconds are truncated to whole milliseconds, so 1.2345 s gives 1234.
            return (uint) (Time.realtimeSinceStartup * 1000);
        }

        public static void DeleteFile(string path)
        {
            if (File.Exists(path))
            {
                File.Delete(path);
            }
        }
    }
}
