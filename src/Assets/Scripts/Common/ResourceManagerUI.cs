using UnityEngine;

namespace Assets.Scripts.Common
{
    public partial class ResourceManager
    {
        /// <summary>
        /// The texture a UI element shows until its own is loaded.
        /// </summary>
        public static Texture2D GetUIElementDefaultTexture()
        {
            return Resources.Load<Texture2D>("Texture/UIElementDefault");
        }
    }
}
