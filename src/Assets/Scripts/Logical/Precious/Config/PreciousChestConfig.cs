/*
 * Reads the treasure chest table into ChestConfig, a dictionary from chest ID to ChestConfigData.
 * Initialize keeps the owning module and parent config and then loads at once, so the dictionary
 * is ready when Initialize returns; each row's type, currency and price are cast from table
 * numbers to enums and uint.
 */
using System.Collections.Generic;
using Protocol;
using RESINFO;


namespace Assets.Scripts.Logical.Precious.Config
{
	public class PreciousChestConfig
	{
		private PreciousModule _module;
		private PreciousConfig _config;

		public Dictionary<uint, ChestConfigData> ChestConfig { get; private set; }

		public PreciousChestConfig()
		{
		}

		public void Initialize(PreciousModule module, PreciousConfig config)
		{
			this._module = module;
			this._config = config;
			this.LoadConfig();
		}

		public void Uninitialize()
		{
		}

		private void ClearData()
		{
		}

		public void LoadConfig()
		{
			// A fresh dictionary on each call, so reloading replaces the old entries instead of
			// clashing with them.
			this.ChestConfig = new Dictionary<uint, ChestConfigData>();
			IEnumerator<ResPreciousChestData> enumerator = Assets.Scripts.Common.ResourceManager.GetResEnumerator<ResPreciousChestData>();
			while (enumerator.MoveNext())
			{
				ResPreciousChestData res = enumerator.Current;
				// Two rows with one chest ID make Add throw.
				this.ChestConfig.Add((uint)res.iChestID, new ChestConfigData
				{
					ID = (uint)res.iChestID,
					Type = (PreciousChestType)res.iChestType,
					Desc = Util.GetStringByBytes(res.szChestDesc),
					MoneyType = (MGROUP_CS_COINTYPE)res.iMoneyType,
					MoneyPrice = (uint)res.iMoneyCount
				});
			}
		}

		public struct ChestConfigData
		{
			public uint ID;
			public PreciousChestType Type;
			public string Desc;
			public MGROUP_CS_COINTYPE MoneyType;
			public uint MoneyPrice;
			public ResPreciousChestRandomData[] RandomDatas;

		}
	}
}
