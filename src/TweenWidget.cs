/*
 * Caches the object's TweenPosition, TweenScale and TweenAlpha in Awake so other code can reach
 * them through these fields; any the object lacks stays null.
 */
using UnityEngine;

public class TweenWidget : MonoBehaviour
{
    [HideInInspector]
    public TweenPosition PosTween;

    [HideInInspector]
    public TweenScale ScaleTween;

    [HideInInspector]
    public TweenAlpha AlphaTween;

    private void Awake()
    {
        PosTween = GetComponent<TweenPosition>();
        ScaleTween = GetComponent<TweenScale>();
        AlphaTween = GetComponent<TweenAlpha>();
    }
}
