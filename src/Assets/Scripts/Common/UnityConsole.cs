using System.Reflection;
using System.Text;

namespace Assets.Scripts.Common
{
    public static class UnityConsole
    {
        /// <summary>
        /// The type name, then one "name = value" line for each public and private instance field.
        /// </summary>
        public static string DumpObjectToString(object o)
        {
            if (o == null)
            {
                return "null";
            }
            StringBuilder sb = new StringBuilder(o.GetType().FullName);
            foreach (FieldInfo field in o.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                sb.Append('\n').Append(field.Name).Append(" = ").Append(field.GetValue(o));
            }
            return sb.ToString();
        }
    }
}
