namespace Assets.Scripts.Common
{
    /// <summary>
    /// The hall panel to show: a request goes here, and the hall shows the panel that was sent
    /// last.
    /// </summary>
    public class SwitchPanelPresentor
    {
        public enum ShowingPanelType
        {
            None,
            PetShop,
        }

        public ShowingPanelType SentPanel { get; private set; }

        public void SendPanel(ShowingPanelType panel)
        {
            SentPanel = panel;
        }
    }
}
