/*
 * Tells whether a file exists at a path on the device.
 */
using System.IO;

namespace Assets.Scripts.Common.LoadModule.FileDownLoad
{
    public static class FileExtentions
    {
        public static bool ExistiFile(string path)
        {
            return File.Exists(path);
        }
    }
}
