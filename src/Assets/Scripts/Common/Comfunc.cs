namespace Assets.Scripts.Common
{
    /// <summary>
    /// String helpers for table values.
    /// </summary>
    public static class Comfunc
    {
        /// <summary>
        /// Keeps empty parts, so "3-5#7#" split on '#' ends with an empty entry.
        /// </summary>
        public static string[] Split(string text, char[] separators)
        {
            return text.Split(separators);
        }
    }
}
