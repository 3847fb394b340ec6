// Stand-in for NGUI's widgets (widget, sprite, texture, slider): they keep what is set on them and draw nothing.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
    public Color color = Color.white;
    public int depth;
    public int width = 100;
    public int height = 100;

    public float alpha
    {
        get { return color.a; }
        set { color.a = value; }
    }

    public Vector2 localSize
    {
        get { return new Vector2(width, height); }
    }

    public Transform cachedTransform
    {
        get { return transform; }
    }

    // Snaps the widget to whole pixels.
    public void MakePixelPerfect()
    {
        // NGUI also rounds z and resets the scale; here only x and y change.
        Vector3 p = cachedTransform.localPosition;
        cachedTransform.localPosition = new Vector3(Mathf.RoundToInt(p.x), Mathf.RoundToInt(p.y), p.z);
    }
}

public class UIBasicSprite : UIWidget
{
    public enum Type
    {
        Simple,
        Sliced
    }

    public Type type;
    float mFillAmount = 1f;

    public float fillAmount
    {
        get { return mFillAmount; }
        set { mFillAmount = Mathf.Clamp01(value); }
    }
}

public class UISprite : UIBasicSprite
{
    public string spriteName;

    public Transform ParentNode
    {
        get { return cachedTransform.parent; }
    }
}

public class UITexture : UIBasicSprite
{
    public Texture mainTexture;
    public Texture fallbackTexture;
}

public class UISlider : MonoBehaviour
{
    float mValue;

    public float value
    {
        get { return mValue; }
        // Only stored; NGUI also fires the slider's change callbacks.
        set { mValue = Mathf.Clamp01(value); }
    }
}
