/*
 * One shared instance, reached through Singleton, offers Initialize and Uninitialize, a setter
 * given seconds left, and two message-showing methods. It also has a handler that takes the
 * network module's result plus the received server package and the sent client package.
 */
using Assets.Scripts.Common;
using Assets.Scripts.Framework.NetWorkModule;
using static Assets.Scripts.Logical.GameModule.GameLevelModule;

namespace Assets.Scripts.Logical.Player
{
	public class PlayerPunishControl : Singleton<PlayerPunishControl>
	{
		public void Initialize()
		{
		}

		public void Uninitialize()
		{
		}

		public void SetPlayerPunishEndTime(int leftTimeSec)
		{
		}

		private void OnNetMsgPunishNotify(CSMsgResult result, Protocol.CSSvrPkg msg, Protocol.CSCltPkg sendMsg)
		{
		}

		public void ShowForbidGameMessage()
		{
		}

		public void ShowPlayerPunishMessage()
		{
		}
	}
}
