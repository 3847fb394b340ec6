namespace Assets.UIRawResources.Script.Hall.Main
{
    public partial class HallMainViewImpl
    {
        /// <summary>
        /// The hall main view shows no achievement figures of its own.
        /// </summary>
        private void UpdateAchieveData()
        {
        }

        /// <summary>
        /// The single task shown in the hall is the count of quests to deliver.
        /// </summary>
        private void UpdateSoleTask()
        {
            RefreshCanDeliverNum();
        }
    }
}
