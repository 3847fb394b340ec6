using System;
using UnityEngine;

namespace Assets.Scripts.Logical.Online
{
	/// <summary>
	/// The game server addresses that login tries in turn, one "host:port" a line in
	/// Resources/LoginConfig.txt.
	/// </summary>
	public class LoginConfig
	{
		public readonly string[] GameServerAddresses;

		public LoginConfig()
		{
			GameServerAddresses = Resources.Load<TextAsset>("LoginConfig").text.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
		}
	}
}
