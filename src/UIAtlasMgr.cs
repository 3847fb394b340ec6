using Assets.Scripts.Common;
using UnityEngine;

/// <summary>
/// Puts the textures that UI items name into their UITexture widgets.
/// </summary>
public class UIAtlasMgr : Singleton<UIAtlasMgr>
{
    public void InjectTexture(UITexture texture, string textureName)
    {
        ResourceLoader.Load(textureName, ResourceLoader.Type.Texture, (loadType, path, o) =>
        {
            texture.mainTexture = o as Texture2D;
        });
    }
}
