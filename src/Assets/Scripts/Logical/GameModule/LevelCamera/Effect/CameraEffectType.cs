/*
 * Bit flags for camera effect kinds; every member except All is one bit, so members combine with
 * bitwise OR.
 */
namespace Assets.Scripts.Logical.GameModule.LevelCamera.Effect
{
    public enum CameraEffectType
    {
        BaseParam = 1,
        LockFollow = 2,
        Fov = 4,
        TimeCancel = 8,
        ShootTime = 16,
        SmoothTime = 32,
        Shake = 64,
        All = 119,
    }
}
