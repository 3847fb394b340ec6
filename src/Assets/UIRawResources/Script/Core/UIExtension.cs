using UnityEngine;

namespace Assets.UIRawResources.Script.Core
{
    /// <summary>
    /// Transform helpers that the UI calls on its widgets.
    /// </summary>
    public static class UIExtension
    {
        public static void SetTransformLocalScale(this Component component, float scale)
        {
            component.transform.localScale = Vector3.one * scale;
        }

        /// <summary>
        /// The first child at any depth with the given name.
        /// </summary>
        public static Transform FindChildWithTagRecursively(this Transform parent, string name)
        {
            foreach (Transform child in parent.GetComponentsInChildren<Transform>(true))
            {
                if (child != parent && child.name == name)
                    return child;
            }
            return null;
        }
    }
}
