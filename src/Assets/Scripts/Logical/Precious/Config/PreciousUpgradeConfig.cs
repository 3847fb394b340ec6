/*
 * Declares the treasure upgrade cost tables for coins and diamonds, each mapping an integer key to
 * an array of costs, plus CastData, a pair of level and cost.
 */
using System.Collections.Generic;
using Protocol;
using RESINFO;

namespace Assets.Scripts.Logical.Precious.Config
{
	public class PreciousUpgradeConfig
	{
		public Dictionary<int, int[]> CoinCast;  // 金币和水晶升级消耗(根据grade，从1级开始)
		public Dictionary<int, int[]> DiamondCast;

		private PreciousModule _module;
		private PreciousConfig _config;

		public PreciousUpgradeConfig()
		{
		}

		public void Initialize(PreciousModule module, PreciousConfig config)
		{
		}

		public void Uninitialize()
		{
		}

		private void ClearData()
		{
		}

		public void LoadConfig()
		{
		}

		public struct CastData
		{
			public uint Level;
			public uint Cast;
		}
	}
}
