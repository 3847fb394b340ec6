using Assets.Scripts.Common;
using Assets.Scripts.Logical.Player;
using Assets.UIRawResources.Script.Hall.Friend;

namespace Assets.Scripts.GameLogic
{
    /// <summary>
    /// The player's friend features as the hall uses them.
    /// </summary>
    public class FriendSystem : Singleton<FriendSystem>
    {
        public readonly FriendHelpSystem FriendHelp = new FriendHelpSystem();
    }

    /// <summary>
    /// Friend help (relay runs) from the player's side.
    /// </summary>
    public class FriendHelpSystem
    {
        /// <summary>
        /// The player may join a friend's run from the level the relay table names.
        /// </summary>
        public bool SelfJoinFriendlyFightCondition()
        {
            return GamePlayer.Instance.Level >= FriendRelayConfig.Instance.RelayUseablePlayerLevel;
        }
    }
}
