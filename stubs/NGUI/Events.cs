// Stand-in for NGUI's input side (UI camera, event listener, button tints): they keep their settings and handlers, which a tap or a test calls.
using System.Collections.Generic;
using UnityEngine;

public class UICamera : MonoBehaviour
{
    public bool useOnGUI;
    public LayerMask eventReceiverMask;
    public float width;
    public float height;

    public Camera cachedCamera
    {
        get { return GetComponent<Camera>(); }
    }

    public Transform cachedTransform
    {
        get { return transform; }
    }
}

public class UIEventListener : MonoBehaviour
{
    public delegate void VoidDelegate(GameObject go);

    public VoidDelegate onClick;

    public static UIEventListener Get(GameObject go)
    {
        UIEventListener listener = go.GetComponent<UIEventListener>();
        if (listener == null)
            listener = go.AddComponent<UIEventListener>();
        return listener;
    }
}

// Remembers the colours of the widgets under the button and tints them while hovered, pressed or disabled.
public class UIButtonColor : MonoBehaviour
{
    public Color hover = new Color(225f / 255f, 200f / 255f, 150f / 255f);
    public Color pressed = new Color(183f / 255f, 163f / 255f, 123f / 255f);
    public Color disabledColor = new Color(0.5f, 0.5f, 0.5f);

    protected Dictionary<UIWidget, Color> _defaultColors;
    protected bool mIsEnabled = true;

    protected void OnInit()
    {
        if (_defaultColors != null)
            return;
        _defaultColors = new Dictionary<UIWidget, Color>();
        foreach (UIWidget widget in GetComponentsInChildren<UIWidget>(true))
            _defaultColors[widget] = widget.color;
    }

    protected virtual void OnEnable()
    {
        if (_defaultColors != null)
            UpdateColor(mIsEnabled, true);
    }

    public virtual void OnPress(bool isPressed)
    {
        if (mIsEnabled)
            Tint(isPressed ? pressed : (Color?)null);
    }

    public virtual void OnHover(bool isOver)
    {
        if (mIsEnabled)
            Tint(isOver ? hover : (Color?)null);
    }

    protected void UpdateColor(bool shouldBeEnabled, bool immediate)
    {
        mIsEnabled = shouldBeEnabled;
        Tint(shouldBeEnabled ? (Color?)null : disabledColor);
    }

    // A null colour puts each widget back to its remembered colour.
    void Tint(Color? color)
    {
        OnInit();
        foreach (KeyValuePair<UIWidget, Color> pair in _defaultColors)
            pair.Key.color = color ?? pair.Value;
    }
}

// Shows its normal sprite on the sprite of its own GameObject.
public class UIButton : UIButtonColor
{
    string mNormalSprite;

    public string normalSprite
    {
        get { return mNormalSprite; }
        set
        {
            mNormalSprite = value;
            UISprite sprite = GetComponent<UISprite>();
            if (sprite != null)
                sprite.spriteName = value;
        }
    }
}
