using Assets.UIRawResources.Script.Hall.Main;

namespace Assets.UIRawResources.Script.Hall.Activity
{
    /// <summary>
    /// The hall's activity button: its red dot and its tap.
    /// </summary>
    public class ActivityHallButton
    {
        private static ActivityHallButton _instance;

        public static ActivityHallButton Instance()
        {
            return _instance;
        }

        public void Initialize()
        {
            _instance = this;
        }

        /// <summary>
        /// The red dot shows while finished activities wait to be claimed.
        /// </summary>
        public void CheckShowRed()
        {
            HallMainViewImpl view = HallMainViewImpl.Instance;
            view.ActivityNewEventIcon.SetActive(view.ActivityNumRoot.gameObject.activeSelf);
        }

        /// <summary>
        /// Tells the hall that the activity screen was asked for.
        /// </summary>
        public void HandleClick()
        {
            HallMainViewImpl view = HallMainViewImpl.Instance;
            if (view.ActivityEventDeleg != null)
            {
                view.ActivityEventDeleg();
            }
        }
    }
}
