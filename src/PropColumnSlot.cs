/*
 * MonoBehaviour for one prop bar slot that holds an icon texture and its name, which can be set or
 * cleared.
 */
using UnityEngine;

public class PropColumnSlot : MonoBehaviour
{
    private UITexture _iconSprite;

    private string _iconName;


    // Use this for initialization
    void Awake()
    {
    }

    public void SetIcon(string icon)
    {
    }

    public void ClearIcon()
    {
    }

    void OnDestroy()
    {
    }
}
