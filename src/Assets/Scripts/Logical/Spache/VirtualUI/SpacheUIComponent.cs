namespace Assets.Scripts.Logical.Spache.VirtualUI
{
    /// <summary>
    /// The UI attached to a slice, with the manager of the actors it shows.
    /// </summary>
    public class SpacheUIComponent
    {
        public object ActorManager;

        private bool _isVisible = true;

        public void SetVisible(bool isVisible)
        {
            _isVisible = isVisible;
        }
    }
}
