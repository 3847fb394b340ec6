using Assets.Scripts.Common;

namespace Assets.Scripts.Logical.Award
{
    /// <summary>
    /// Checks and notices that several hall systems share.
    /// </summary>
    public static class PublicSystem
    {
        /// <summary>
        /// True while a got award still waits for the player to open it.
        /// </summary>
        public static bool CheckHasUnOpenedCapsule()
        {
            return MessageManager.Instance.Messages.Count > 0;
        }

        /// <summary>
        /// True when getting the item depends on room in the bag that the player lacks. The bag
        /// here has no limit.
        /// </summary>
        public static bool CheckBagDependence(uint itemID)
        {
            return false;
        }

        /// <summary>
        /// Tells the player of a present system that unlocked; confirming the notice hands npcInfo
        /// to onConfirm.
        /// </summary>
        public static void ShowLockPresentSystem(string title, ParamPair<string, string> npcInfo, GlobalDelegate.MessageReceiver<ParamPair<string, string>> onConfirm, int buttonCount, ushort tipsId, uint showType, uint closeType)
        {
            AlertMessage message = new AlertMessage();
            message.MessageList.AddRange(PresentItemData.GetPresents(tipsId));
            message.OnClosed = delegate
            {
                onConfirm(npcInfo);
            };
            MessageManager.Instance.AddMessage(message);
        }
    }
}
