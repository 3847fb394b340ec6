/*
 * Ripple texture component: a per-frame time, the texture array, and private step timer, array
 * index and cached Transform.
 */
using UnityEngine;

public class RippleTexture : MonoBehaviour
{
    public float FrameTime;

    public Texture[] RippleTextures;

    private float _frameTimeStep;

    private int _rippleIndex;

    private Transform _t;

    protected void Awake()
    {
    }

    protected void Start()
    {
    }

    private void OnEnable()
    {
    }

    protected void Update()
    {
    }
}
