namespace Assets.Scripts.Logical.Guide.LocalGuide
{
    /// <summary>
    /// A local guide hint waiting to be shown.
    /// </summary>
    public class GuideCacheData
    {
        public readonly string AlertContext;
        public readonly LocalGuideAlertType AlertType;
        public readonly uint GuideID;
        public readonly uint Priority;
        /// <summary>
        /// Seconds the hint stays up.
        /// </summary>
        public readonly float AutoHideTime;

        public GuideCacheData(string alertContext, LocalGuideAlertType alertType, uint guideID, uint priority, float autoHideTime)
        {
            AlertContext = alertContext;
            AlertType = alertType;
            GuideID = guideID;
            Priority = priority;
            AutoHideTime = autoHideTime;
        }
    }
}
