using System;
using System.Globalization;

namespace Assets.Scripts.Common
{
    public static class XMLManager
    {
        private static readonly char[] DefaultSeparators = { ',' };

        /// <summary>
        /// Splits a list value of a table ("1,2,3") into its items; null separators split at
        /// commas.
        /// </summary>
        public static T[] Refine<T>(string text, char[] separators, bool removeEmpty)
        {
            string[] items = text.Split(separators ?? DefaultSeparators, removeEmpty ? StringSplitOptions.RemoveEmptyEntries : StringSplitOptions.None);
            return Array.ConvertAll(items, item => (T)Convert.ChangeType(item.Trim(), typeof(T), CultureInfo.InvariantCulture));
        }
    }
}
