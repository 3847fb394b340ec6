/// <summary>
/// The player screens' UI events, as the event dispatcher keys them.
/// </summary>
public class PlayerUISys
{
    public enum EventID
    {
        /// <summary>
        /// The role info screen's back-to-hall button.
        /// </summary>
        RoleInfoToHallClick
    }
}
