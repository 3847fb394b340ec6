using UnityEngine;

namespace Assets.Scripts.Common
{
    /// <summary>
    /// What a local load makes of its asset.
    /// </summary>
    public enum ResourceType
    {
        UITexture
    }

    /// <summary>
    /// The asset packages that local loads read from.
    /// </summary>
    public static class AssetPackageHelper
    {
        /// <summary>
        /// The package that holds every asset, loaded at once rather than as a task.
        /// </summary>
        public const string AllInOnePkgNoTask = "AllInOne";
    }

    public partial class ResourceManager
    {
        /// <summary>
        /// A copy of a prefab that is already loaded.
        /// </summary>
        public GameObject LoadLocal(GameObject prefab, ResourceType type, string package)
        {
            return (GameObject)Object.Instantiate(prefab);
        }
    }
}
