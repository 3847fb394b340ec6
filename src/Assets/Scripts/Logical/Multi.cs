using System.Collections.Generic;

namespace Assets.Scripts.Logical
{
    /// <summary>
    /// Pairs in the order added; a key may come more than once.
    /// </summary>
    public class Multi<TKey, TValue> : List<KeyValuePair<TKey, TValue>>
    {
        public void Add(TKey key, TValue value)
        {
            Add(new KeyValuePair<TKey, TValue>(key, value));
        }
    }
}
