using UnityEngine;

/// <summary>
/// The tab box that carousels line up with: its base offsets and how many items it holds.
/// </summary>
public class UITabBox : MonoBehaviour
{
    public static float baseOffsetX;
    public static float baseOffsetY;
    public static int tabBoxItemCount;
}
