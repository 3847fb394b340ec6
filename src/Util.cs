using System;
using System.Text;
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

    /// <summary>
    /// The UTF-8 text of a zero-terminated byte buffer, as the tables and the protocol hold it.
    /// </summary>
    public static string GetStringByBytes(byte[] bytes)
    {
        if (bytes == null)
            return string.Empty;
        int length = Array.IndexOf(bytes, (byte)0);
        return Encoding.UTF8.GetString(bytes, 0, length < 0 ? bytes.Length : length);
    }
}
