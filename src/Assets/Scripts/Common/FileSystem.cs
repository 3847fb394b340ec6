namespace Assets.Scripts.Common
{
    public static class FileSystem
    {
        /// <summary>
        /// Joins with '/', the separator that asset paths use on every platform.
        /// </summary>
        public static string PathJoin(string first, string second)
        {
            return first.TrimEnd('/') + "/" + second.TrimStart('/');
        }
    }
}
