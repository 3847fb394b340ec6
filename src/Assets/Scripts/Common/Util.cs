using System;
using System.Text;

namespace Assets.Scripts.Common
{
    public static class Util
    {
        /// <summary>
        /// The UTF-8 text of a zero-terminated table or protocol string.
        /// </summary>
        public static string GetStringByBytes(byte[] bytes)
        {
            int length = Array.IndexOf(bytes, (byte)0);
            return Encoding.UTF8.GetString(bytes, 0, length < 0 ? bytes.Length : length);
        }
    }
}
