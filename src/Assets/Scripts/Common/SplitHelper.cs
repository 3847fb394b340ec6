/*
 * Turns one config string into a list of parts, either the pieces between commas or the text
 * inside each bracket pair.
 */
using System.Collections.Generic;

namespace Assets.Scripts.Common
{
    /// <summary>
    /// Splits config strings such as "[1,2];[3,4]".
    /// </summary>
    public static class SplitHelper
    {
        public enum SplitMode
        {
            /// <summary>
            /// The parts between commas.
            /// </summary>
            COMMA,
            /// <summary>
            /// The text inside each [...] group.
            /// </summary>
            BRACKET
        }

        public static List<string> GetStrFromContext(string context, SplitMode mode = SplitMode.COMMA)
        {
            List<string> parts = new List<string>();
            // Null or empty input gives an empty list in both modes.
            if (string.IsNullOrEmpty(context))
                return parts;

            if (mode == SplitMode.COMMA)
            {
                // Empty pieces and spaces are kept, so "1,,2" gives "1", "", "2".
                parts.AddRange(context.Split(','));
                return parts;
            }

            // Text outside brackets is skipped: "[1,2];[3,4]" gives "1,2" and "3,4".
            int start = context.IndexOf('[');
            while (start >= 0)
            {
                int end = context.IndexOf(']', start + 1);
                // An unclosed "[" ends the scan, and its text is dropped.
                if (end < 0)
                    break;
                parts.Add(context.Substring(start + 1, end - start - 1));
                start = context.IndexOf('[', end + 1);
            }
            return parts;
        }
    }
}
