namespace Assets.Scripts.UI.RolePlayerDisplay
{
    /// <summary>
    /// Sends the roles picked in the role selector.
    /// </summary>
    public class RoleHandler
    {
        /// <summary>
        /// The selector offers no roles to pick in this build, so there is nothing to send.
        /// </summary>
        public void HandleUseRolesRequest()
        {
        }
    }
}
