using System;
using System.Text;

namespace Assets.Scripts.Common
{
    /// <summary>
    /// Small conversions shared by the logic modules.
    /// </summary>
    public static class Util
    {
        /// <summary>
        /// The UTF-8 text of a zero-terminated byte buffer, as the tables and the protocol hold it.
        /// </summary>
        public static string GetStringByBytes(byte[] bytes)
        {
            if (bytes == null)
            {
                return string.Empty;
            }
            int length = Array.IndexOf(bytes, (byte)0);
            return Encoding.UTF8.GetString(bytes, 0, length < 0 ? bytes.Length : length);
        }
    }
}
