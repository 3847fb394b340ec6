using RESINFO;
using System.Collections.Generic;
using tsf4g_tdr_csharp;
using UnityEngine;

namespace Assets.Scripts.Common
{
    public partial class ResourceManager
    {
        /// <summary>
        /// The rows of table T, read from Resources/&lt;T's class name&gt;.bytes: the rows back to
        /// back, each as T.load() reads it after construct(). A missing file gives no rows.
        /// </summary>
        public static IEnumerator<T> GetResEnumerator<T>() where T : tsf4g_csharp_interface, new()
        {
            TextAsset asset = Resources.Load<TextAsset>(typeof(T).Name);
            byte[] bytes = asset == null || asset.bytes == null ? TdrConst.EMPTY_BYTE_ARRAY : asset.bytes;
            TdrReadBuf reader = new TdrReadBuf(bytes, bytes.Length);
            while (reader.getLeftSize() > 0)
            {
                T row = new T();
                row.construct();
                if (row.load(ref reader, 0) != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    yield break;
                }
                yield return row;
            }
        }

        /// <summary>
        /// The rows of table T, as GetResEnumerator reads them, in an array.
        /// </summary>
        public static T[] GetResArray<T>() where T : tsf4g_csharp_interface, new()
        {
            List<T> rows = new List<T>();
            IEnumerator<T> enumerator = GetResEnumerator<T>();
            while (enumerator.MoveNext())
            {
                rows.Add(enumerator.Current);
            }
            return rows.ToArray();
        }
    }
}
