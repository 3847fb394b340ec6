using UnityEngine;

namespace Assets.UIRawResources.Script.Core
{
    /// <summary>
    /// The widgets that a panel finds under itself by path; null where the path has no node.
    /// </summary>
    public static class ComponentGetHelper
    {
        public static UILabel GetLabel(Transform parent, string path)
        {
            return Get<UILabel>(parent, path);
        }

        public static UITexture GetTexture(Transform parent, string path)
        {
            return Get<UITexture>(parent, path);
        }

        public static UIGrid GetGrid(Transform parent, string path)
        {
            return Get<UIGrid>(parent, path);
        }

        private static T Get<T>(Transform parent, string path) where T : Component
        {
            Transform child = parent.Find(path);
            return child == null ? null : child.GetComponent<T>();
        }
    }
}
