/*
 * A global-namespace effect derived from ICameraEffect that holds a time-scale curve given to
 * Create, a total time and a running time, and reports CameraEffectType.ShootTime.
 */
using Assets.Scripts.Logical.GameModule.LevelCamera.Effect;
using UnityEngine;

public partial class CameraEffectShootTime : ICameraEffect
{
    private AnimationCurve _scaleCurve;

    private float _totalTime;
    private float _runningTime;

    public CameraEffectShootTime()
    {
    }

    public void Create(AnimationCurve timeScaleCurve)
    {
    }

    public override void Destroy()
    {
    }

    public override void Update(float deltaTime)
    {
    }

    public override CameraEffectType GetEffectType()
    {
        return CameraEffectType.ShootTime;
    }
}
