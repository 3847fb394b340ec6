using System.IO;
using UnityEngine;

namespace Assets.Scripts.Common
{
    /// <summary>
    /// Reads config files that ship under Resources.
    /// </summary>
    public static class ConfigReader
    {
        public const string ConfigFilePathPrefex = "Config";

        /// <summary>
        /// Null when the file is not there, unless required, which throws instead.
        /// </summary>
        public static ConfigFile ReadConfigFileFromAssets(string path, bool required)
        {
            TextAsset asset = Resources.Load<TextAsset>(Path.ChangeExtension(path, null));
            if (asset.bytes == null)
            {
                if (required)
                    throw new FileNotFoundException("config not found", path);
                return null;
            }
            return new ConfigFile(asset.text);
        }
    }
}
