/*
 * A global-namespace effect derived from ICameraEffect that holds a NormalCameraModel from
 * Initialize, one AnimationCurve per axis and a run time, and reports SmoothTime. Each axis has
 * its own setter, so a caller can set any subset of the three curves.
 */
using Assets.Scripts.Logical.GameModule.LevelCamera.Effect;
using Assets.Scripts.Logical.GameModule.LevelCamera.Model;
using UnityEngine;

public partial class CameraEffectSmoothTimeSet : ICameraEffect
{
    private NormalCameraModel _normalCameraModel;

    //各坐标曲线
    private AnimationCurve _xCurve;

    private AnimationCurve _yCurve;
    private AnimationCurve _zCurve;

    private float _runTime;

    public CameraEffectSmoothTimeSet()
    {
    }

    public void Initialize(NormalCameraModel normalModel)
    {
    }

    public void SetXCurve(AnimationCurve curve)
    {
    }

    public void SetYCurve(AnimationCurve curve)
    {
    }

    public void SetZCurve(AnimationCurve curve)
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
        return CameraEffectType.SmoothTime;
    }
}
