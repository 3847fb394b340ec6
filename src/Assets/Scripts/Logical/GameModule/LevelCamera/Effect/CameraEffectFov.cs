/*
 * A curve-driven field-of-view effect derived from ICameraEffect. Create takes a CameraNode and an
 * AnimationCurve. It keeps a fov value and an elapsed time, and GetEffectType reports
 * CameraEffectType.Fov.
 */
using UnityEngine;

namespace Assets.Scripts.Logical.GameModule.LevelCamera.Effect
{
    //fov变化 曲线控制
    public partial class CameraEffectFov : ICameraEffect
    {
        private CameraNode _cameraNode;
        private AnimationCurve _curve;

        private float _fov;
        private float _time; //执行fov的时间

        public CameraEffectFov()
        {
        }

        //fovcurve 曲线
        //final fov 变化后的fov
        public void Create(CameraNode cameraNode, AnimationCurve curve)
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
            return CameraEffectType.Fov;
        }
    }
}
