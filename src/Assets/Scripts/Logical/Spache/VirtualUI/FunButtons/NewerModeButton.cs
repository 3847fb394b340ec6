namespace Assets.Scripts.Logical.Spache.VirtualUI.FunButtons
{
    /// <summary>
    /// The hall button of the newcomer mode.
    /// </summary>
    public class NewerModeButton
    {
        public void Initialize()
        {
        }
    }
}
