using System.Collections.Generic;
using UnityEngine;

namespace Assets.Scripts.Logical.Resource
{
    /// <summary>
    /// Render textures for cameras drawn into the UI, one per size and format, made on first request
    /// and handed out again for the same request.
    /// </summary>
    public static class RenderTexturePool
    {
        private static readonly Dictionary<string, RenderTexture> Textures = new Dictionary<string, RenderTexture>();

        public static RenderTexture RequestTexture(int width, int height, TextureFormat format)
        {
            string key = width + "x" + height + ":" + format;
            RenderTexture texture;
            if (!Textures.TryGetValue(key, out texture))
            {
                texture = new RenderTexture(width, height, 0);
                Textures.Add(key, texture);
            }
            return texture;
        }
    }
}
