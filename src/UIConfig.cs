using UnityEngine;

/// <summary>
/// Colours shared by the UI items.
/// </summary>
public static class UIConfig
{
    /// <summary>Text of a locked or unavailable item (UIToolkit.GRAYCOLOR, 8B8B8B).</summary>
    public static readonly Color GrayTextColor = new Color(0x8B / 255.0f, 0x8B / 255.0f, 0x8B / 255.0f);
}
