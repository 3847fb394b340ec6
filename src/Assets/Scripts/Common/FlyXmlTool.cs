using System;
using System.Globalization;

namespace Assets.Scripts.Common
{
    /// <summary>
    /// Reads single values out of text fields, such as the parts of a platform message.
    /// </summary>
    public static class FlyXmlTool
    {
        /// <summary>
        /// value as a T; defaultValue as a T when value is empty or is not a T.
        /// </summary>
        public static T GetSingleValue<T>(string defaultValue, string value)
        {
            try
            {
                return (T)Convert.ChangeType(string.IsNullOrEmpty(value) ? defaultValue : value, typeof(T), CultureInfo.InvariantCulture);
            }
            catch (Exception e) when (e is FormatException || e is OverflowException)
            {
                return (T)Convert.ChangeType(defaultValue, typeof(T), CultureInfo.InvariantCulture);
            }
        }
    }
}
