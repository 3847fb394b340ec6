using System.Collections.Generic;
using UnityEngine;

namespace Assets.UIRawResources.BGPathUtility
{
    /// <summary>
    /// Background textures that were loaded, kept by their local path.
    /// </summary>
    public static class BackGroundPathUtility
    {
        private static readonly Dictionary<string, Texture> Textures = new Dictionary<string, Texture>();

        public static void LoadResourceByLocalPath(string localPath, Texture texture, bool replace)
        {
            if (replace || !Textures.ContainsKey(localPath))
            {
                Textures[localPath] = texture;
            }
        }
    }
}
