/*
 * A camera effect whose Create takes the LevelCameraControl, a uint of types and a total time, the
 * same inputs as LevelCameraControl.CreateTimeCancelEffect plus the control itself. It keeps a
 * start time beside the total time and reports CameraEffectType.TimeCancel.
 */
namespace Assets.Scripts.Logical.GameModule.LevelCamera.Effect
{
    public partial class CameraEffectTimeCancel : ICameraEffect
    {
        private float _totalTime;
        private float _startTime;

        /// <summary>
        /// A uint, the same type that LevelCameraControl.SignToDestroyInner and DestroyEffect take.
        /// </summary>
        private uint _types;

        private LevelCameraControl _control;

        public CameraEffectTimeCancel()
        {
        }

        public void Create(LevelCameraControl control, uint types, float totalTime)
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
            return CameraEffectType.TimeCancel;
        }
    }
}
