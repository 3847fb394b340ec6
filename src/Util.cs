using UnityEngine;

public static class Util
{
    /// <summary>
    /// Puts the object and everything under it on the named layer.
    /// </summary>
    public static void ChangeLayerRecursively(Transform root, string layerName)
    {
        int layer = LayerMask.NameToLayer(layerName);
        root.gameObject.layer = layer;
        foreach (Transform child in root)
            ChangeLayerRecursively(child, layerName);
    }
}
