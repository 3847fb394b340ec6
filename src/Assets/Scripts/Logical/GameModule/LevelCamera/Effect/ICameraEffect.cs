namespace Assets.Scripts.Logical.GameModule.LevelCamera.Effect
{
    /// <summary>
    /// Being an abstract class, it leaves effects no other base class, and LevelCameraControl keeps
    /// them together in one List&lt;ICameraEffect&gt;.
    /// </summary>
    public abstract class ICameraEffect
    {
        /// <summary>
        /// Protected, so derived effects read and write it directly, while outside code sees only
        /// the set-only IsNeedDestroy property.
        /// </summary>
        protected bool NeedDestroy;

        protected ICameraEffect()
        {
        }

        public bool IsNeedDestroy { set { } }

        public abstract void Destroy();

        public abstract void Update(float deltaTime);

        public abstract CameraEffectType GetEffectType();
    }
}
