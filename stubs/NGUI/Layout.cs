// Stand-in for NGUI's panels, layout, drag and input components and helpers: they keep what is set on them; the project only names most of them.
using UnityEngine;

public class UIPanel : MonoBehaviour
{
    public int depth;
    public float alpha = 1f;

    public Transform cachedTransform
    {
        get { return transform; }
    }

    public GameObject cachedGameObject
    {
        get { return gameObject; }
    }

    public void ThisUIFadeInBySort()
    {
        alpha = 1f;
    }

    public void ThisUIFadeOutBySort()
    {
        alpha = 0f;
    }
}

// Keeps the drag panel that its drags are meant for.
public class UIDragPanel : MonoBehaviour
{
    public UIDragPanel target;
}

public class UIGrid : MonoBehaviour
{
}

public class UITable : MonoBehaviour
{
}

public class UIAnchor : MonoBehaviour
{
}

public class UIStretch : MonoBehaviour
{
}

public class UIViewport : MonoBehaviour
{
}

public class UIDraggablePanel : MonoBehaviour
{
}

public class UIDraggableCamera : MonoBehaviour
{
}

public class UICheckbox : MonoBehaviour
{
}

public class UIInput : MonoBehaviour
{
}

public class UIAtlas : MonoBehaviour
{
}

public class IgnoreTimeScale : MonoBehaviour
{
}

public class BetterList<T>
{
}

public static class NGUITools
{
    public static void SetActive(GameObject go, bool state)
    {
        if (go != null)
            go.SetActive(state);
    }

    public static void SetActive(Transform t, bool state)
    {
        SetActive(t.gameObject, state);
    }
}
