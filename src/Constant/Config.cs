using UnityEngine;

namespace Constant
{
    /// <summary>
    /// Paths and cameras that the screenshots use.
    /// </summary>
    public static class Config
    {
        /// <summary>
        /// The camera that draws the UI; its rect sizes the shared snapshot texture.
        /// </summary>
        public static Camera UiCamera;

        /// <summary>
        /// The app's writable folder on the device, where snapshots are saved.
        /// </summary>
        public static readonly string ExtPath = Application.persistentDataPath;
    }
}
