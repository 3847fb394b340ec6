/*
 * Static holders for the original and current version strings and the external-file decrypt key;
 * the original version starts null.
 */
using System;

namespace Assets.Scripts.Framework.Version
{
    public class VersionConfig
    {
        public static string OriginalVersionNumber = null;
        public static string CurrentVersionNumber;
        public static byte[] ExternalFileDecryptKey;
    }
}
