/*
 * Keeps a texture's width and height, read once when it is constructed.
 */
using UnityEngine;

internal class BitmapData
{
    public int height;
    public int width;

    public BitmapData(Texture2D texture)
    {
        height = texture.height;
        width = texture.width;
    }
}
