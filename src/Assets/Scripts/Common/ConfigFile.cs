/*
 * Parses ini-style text once, in the constructor, into a map of sections, each a map of key to
 * value, then answers typed lookups from it. Each GetValueString overload asks TryGet for the raw
 * text and parses it as its type. On a missing section, a missing key or a failed parse it sets
 * the fallback and returns false. Numbers use the invariant culture, so "1.5" reads the same under
 * any device locale.
 */
using System.Collections.Generic;
using System.Globalization;

namespace Assets.Scripts.Common
{
    /// <summary>
    /// An ini-style text: "[Section]" lines open a section, "Key=Value" lines fill it, lines starting
    /// with ';' or '#' are comments.
    /// </summary>
    public class ConfigFile
    {
        private readonly Dictionary<string, Dictionary<string, string>> _sections = new Dictionary<string, Dictionary<string, string>>();

        public ConfigFile(string text)
        {
            // Key lines that come before the first header have no section yet and are dropped.
            Dictionary<string, string> section = null;
            foreach (string rawLine in text.Split('\n'))
            {
                // Trim also strips the '\r' left by "\r\n" line ends.
                string line = rawLine.Trim();
                if (line.Length == 0 || line[0] == ';' || line[0] == '#')
                    continue;
                if (line[0] == '[' && line[line.Length - 1] == ']')
                {
                    section = new Dictionary<string, string>();
                    // A header is trimmed inside its brackets, so "[ A ]" names section "A". A
                    // repeated header starts a fresh, empty map and loses the earlier keys.
                    _sections[line.Substring(1, line.Length - 2).Trim()] = section;
                }
                else if (section != null && line.IndexOf('=') > 0)
                {
                    // Only the first '=' splits, so "a=b=c" gives key "a" and value "b=c". A
                    // repeated key keeps the last value.
                    int split = line.IndexOf('=');
                    section[line.Substring(0, split).Trim()] = line.Substring(split + 1).Trim();
                }
            }
        }

        /// <summary>
        /// True when the key is there and its value parses; otherwise value is the fallback.
        /// </summary>
        public bool GetValueString(string section, string key, out bool value, bool fallback)
        {
            string text;
            if (TryGet(section, key, out text) && bool.TryParse(text, out value))
                return true;
            value = fallback;
            return false;
        }

        public bool GetValueString(string section, string key, out float value, float fallback)
        {
            string text;
            if (TryGet(section, key, out text) && float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                return true;
            value = fallback;
            return false;
        }

        public bool GetValueString(string section, string key, out int value, int fallback)
        {
            string text;
            if (TryGet(section, key, out text) && int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out value))
                return true;
            value = fallback;
            return false;
        }

        public bool GetValueString(string section, string key, out string value, string fallback)
        {
            // The string overload returns the trimmed text as is, even when it is empty.
            if (TryGet(section, key, out value))
                return true;
            value = fallback;
            return false;
        }

        private bool TryGet(string section, string key, out string text)
        {
            Dictionary<string, string> values;
            text = null;
            // text stays null when the section is absent.
            return _sections.TryGetValue(section, out values) && values.TryGetValue(key, out text);
        }
    }
}
