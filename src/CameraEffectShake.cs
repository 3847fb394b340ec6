/*
 * A shake effect derived from ICameraEffect. It is declared in the global namespace without a
 * using for the LevelCamera namespace, so CameraNode is named in full. ParamType names two ways to
 * supply inputs: radius and frequency curves, or fixed vertical and horizontal radii with one
 * frequency. Each way is set through a SetShakeParam overload that also takes a duration. It
 * tracks run time and a cooldown to the next shake, and GetEffectType reports Shake.
 */
using Assets.Scripts.Logical.GameModule.LevelCamera.Effect;
using UnityEngine;

public partial class CameraEffectShake : ICameraEffect
{
    private enum ParamType
    {
        None,
        Curve, //通过曲线取值
        ConstantValue //通过固定数值类型
    }

    /// <summary>
    /// No initializer, so it starts at the enum's zero value, None, until assigned.
    /// </summary>
    private ParamType _paramType;

    private AnimationCurve _shakeRadiusCurve;
    private float _verticalRadius;
    private float _horizontalRadius;

    private AnimationCurve _shakeFrequencyCurve;
    private float _shakeFrequency;

    private float _durationTime;
    private float _runingTime;
    private float _nextShakeCD;

    private Assets.Scripts.Logical.GameModule.LevelCamera.CameraNode _cameraNode;

    public CameraEffectShake()
    {
    }

    public void Create(Assets.Scripts.Logical.GameModule.LevelCamera.CameraNode cameraNode)
    {
    }

    public override void Destroy()
    {
    }

    public void SetShakeParam(AnimationCurve radiusCurve, AnimationCurve frequencyCurve, float durationTime)
    {
    }

    public void SetShakeParam(float verticalRadius, float horizontalRadius, float frequency, float durationTime)
    {
    }

    public override void Update(float deltaTime)
    {
    }

    public override CameraEffectType GetEffectType()
    {
        return CameraEffectType.Shake;
    }
}
