using UnityEngine;

/// <summary>
/// Helpers shared by the UI items.
/// </summary>
public static class CommonUtility
{
    /// <summary>
    /// Gives each widget the grey level and the alpha.
    /// </summary>
    public static void SetWidgetColor(UIWidget[] widgets, float gray, float alpha)
    {
        foreach (UIWidget widget in widgets)
        {
            widget.color = new Color(gray, gray, gray, alpha);
        }
    }
}
