using UnityEngine;

namespace Assets.Scripts.Common
{
    public static class Global
    {
        /// <summary>
        /// Loads the effect prefab from Resources and puts a copy under parent, keeping the
        /// prefab's local position, rotation and scale.
        /// </summary>
        public static GameObject CreateEffect(string path, Transform parent)
        {
            GameObject effect = (GameObject)Object.Instantiate(Resources.Load(path));
            effect.transform.SetParent(parent, false);
            return effect;
        }
    }
}
