using UnityEngine;

/// <summary>
/// Marks a sprite that carries an anchor sprite and a cost sprite attached to it.
/// </summary>
public class UIAttachPoint : MonoBehaviour
{
    public UISprite Anchor;
    public UISprite AttachCostPoint;
}
