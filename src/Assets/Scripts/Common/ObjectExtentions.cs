namespace Assets.Scripts.Common
{
    public static class ObjectExtentions
    {
        /// <summary>
        /// Destroys the object; a null or already destroyed one is left alone.
        /// </summary>
        public static void DestroySafety(this UnityEngine.Object obj)
        {
            if (obj != null)
            {
                UnityEngine.Object.Destroy(obj);
            }
        }
    }
}
