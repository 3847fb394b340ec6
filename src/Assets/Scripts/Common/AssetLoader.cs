using System.Collections.Generic;
using UnityEngine;

namespace Assets.Scripts.Common
{
    /// <summary>
    /// Releases lists of loaded assets.
    /// </summary>
    public class AssetLoader : Singleton<AssetLoader>
    {
        /// <summary>
        /// Unloads every asset of the list and empties it.
        /// </summary>
        public void UnLoadAL(List<Object> assets)
        {
            foreach (Object asset in assets)
            {
                Resources.UnloadAsset(asset);
            }
            assets.Clear();
        }
    }
}
