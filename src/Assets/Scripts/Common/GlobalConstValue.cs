namespace Assets.Scripts.Common
{
    public static class GlobalConstValue
    {
        /// <summary>
        /// Height of the toast when no UI camera places it: the centre line.
        /// </summary>
        public const float G_TOAST_DEFAULT_YOFFSET = 0f;

        /// <summary>
        /// Distance the global UI (toasts) is pulled towards the camera; none.
        /// </summary>
        public const float UIGOLBALDEPTH = 0f;
    }
}
