/*
 * Two coin animation components: CoinAnimationController extends HardwareTiledAnimation, runs its
 * Awake, and exposes tile index arrays for normal, rotation and destroy sequences;
 * CoinAnimationLowController holds a single index.
 */
using System;
using UnityEngine;


[ExecuteInEditMode]
public class CoinAnimationController : HardwareTiledAnimation
{
    public int[] DestroyIndex;

    public int[] NormalIndex;

    public int[] RotationIndex;

    public int TileAeara;

    protected override void Awake()
    {
        base.Awake();
    }

    public void Reset()
    {
    }

    /// <summary>
    /// 重置播放转动动画
    /// </summary>
    public void EmitRotationOnce()
    {
    }

    public void CoinDestroyAnimation()
    {
    }

    protected void ClampAtLastRotation()
    {
    }

    protected void ClampAtLastDestroy()
    {
    }
}

public class CoinAnimationLowController : MonoBehaviour
{
    public int Index;

    protected void Awake()
    {
    }
}
