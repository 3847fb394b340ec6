namespace Assets.Scripts.Logical.GameModule.LevelCamera
{
    /// <summary>
    /// The kinds of camera action; the values are bits, so RemoveCameraActionByBitMap can take
    /// several at once.
    /// </summary>
    public enum EnumCameraActionType
    {
        RoleScreenPoint = 1,
        AxisLock = 2,
        Rotate = 4,
        CurveMove = 8,
        Fov = 16,
        NoisePath = 32,
        Shake = 64,
        ShootTime = 128,
    }
}
