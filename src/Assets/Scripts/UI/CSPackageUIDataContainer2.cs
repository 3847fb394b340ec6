using System.Collections.Generic;

namespace Assets.Scripts.UI
{
    /// <summary>
    /// UI data kept between a server request and its reply, one entry per key.
    /// </summary>
    public class CSPackageUIDataContainer2<TKey>
    {
        private readonly Dictionary<TKey, object> _dynData = new Dictionary<TKey, object>();

        /// <summary>
        /// The data kept for the key, or null.
        /// </summary>
        public object GetDynData(TKey key)
        {
            object data;
            _dynData.TryGetValue(key, out data);
            return data;
        }

        public void SetDynData(TKey key, object data)
        {
            _dynData[key] = data;
        }
    }
}
