using System.Collections.Generic;
using UnityEngine;

namespace Assets.Scripts.Common
{
    /// <summary>
    /// The text table: Resources/TextTable.txt holds one "key TAB text" line per entry, read on first
    /// use. Numeric ids are looked up as their decimal string. A key that is not listed reads as the
    /// key itself.
    /// </summary>
    public static class TR
    {
        private static Dictionary<string, string> _texts;

        public static string Value(string key, params object[] args)
        {
            if (_texts == null)
            {
                Load();
            }
            string text;
            if (key == null || !_texts.TryGetValue(key, out text))
            {
                return key;
            }
            return args == null || args.Length == 0 ? text : string.Format(text, args);
        }

        public static string Value(int id, params object[] args)
        {
            return Value(id.ToString(), args);
        }

        private static void Load()
        {
            _texts = new Dictionary<string, string>();
            TextAsset asset = Resources.Load("TextTable", typeof(TextAsset)) as TextAsset;
            if (asset == null || asset.bytes == null)
            {
                return;
            }
            foreach (string line in asset.text.Split('\n'))
            {
                int tab = line.IndexOf('\t');
                if (tab > 0)
                {
                    _texts[line.Substring(0, tab)] = line.Substring(tab + 1).TrimEnd('\r');
                }
            }
        }
    }
}
