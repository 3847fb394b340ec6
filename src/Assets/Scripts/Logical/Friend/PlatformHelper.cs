namespace Assets.Scripts.Logical.Friend
{
    public static class PlatformHelper
    {
        /// <summary>
        /// The platform's part once the player has seen the friend awards. WgPlatform offers no
        /// call for it, so there is nothing to start.
        /// </summary>
        public static void StartFriendsOwnAwards()
        {
        }
    }
}
