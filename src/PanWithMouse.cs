/*
 * IgnoreTimeScale component that caches its transform in Start and exposes a range field; Update
 * has an empty body.
 */
using UnityEngine;

[AddComponentMenu("NGUI/Examples/Pan With Mouse")]
public class PanWithMouse : IgnoreTimeScale
{
    public float range;

    Transform mTrans;

    void Start() { mTrans = transform; }

    void Update()
    {

    }
}
