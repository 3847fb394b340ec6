namespace Assets.Scripts.UI.FriendInvite
{
    /// <summary>
    /// Tells the modules that listen when the player has shared a friend invitation.
    /// </summary>
    public static class InviteHelper
    {
        public delegate void DelegateFriendShareFinish(bool isInviteFriend, bool isSuccess);

        public static event DelegateFriendShareFinish OnFriendShareFinish;

        /// <summary>
        /// Called when a share ends: isInviteFriend for an invitation, otherwise a copied invite link.
        /// </summary>
        public static void FriendShareFinish(bool isInviteFriend, bool isSuccess)
        {
            if (OnFriendShareFinish != null)
            {
                OnFriendShareFinish(isInviteFriend, isSuccess);
            }
        }
    }
}
