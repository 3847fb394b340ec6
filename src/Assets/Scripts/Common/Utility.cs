using UnityEngine;

namespace Assets.Scripts.Common
{
    public static class Utility
    {
        /// <summary>
        /// Reports a vector that holds NaN or infinity, which would move an object off the map.
        /// </summary>
        public static void VectorSafeCheck(Vector3 v)
        {
            DebugHelper.Assert(float.IsFinite(v.x + v.y + v.z), "Unsafe vector: {0}", v);
        }
    }
}
