/*
 * Builds and holds the treasure sub-configurations for one PreciousModule. Initialize creates the
 * info, pack and chest configs in that order, and each loads its own table inside its own
 * Initialize call, so they are filled as soon as this Initialize returns.
 */
using System.Collections.Generic;
using Assets.Scripts.Common;
using Assets.Scripts.GameSystem;
using Protocol;

namespace Assets.Scripts.Logical.Precious.Config
{
	public class PreciousConfig
	{
		private PreciousModule _module;
		private Dictionary<uint, uint> _openPreciousIDs;
		private bool _hasPrecousLimitID;

		// 子类配置
		public PreciousInfoConfig InfoConfig { get; private set; }
		public PreciousUpgradeConfig UpgradeConfig { get; private set; }
		public PreciousChestConfig ChestConfig { get; private set; }
		public PreciousPackConfig PackConfig { get; private set; }
		public PreciousSlotUnlockConfig UnlockConfig { get; private set; }
		public PreciousSellConfig SellConfig { get; private set; }

		public PreciousConfig()
		{
		}

		public void Initialize(PreciousModule module)
		{
			this._module = module;
			this.InfoConfig = new PreciousInfoConfig();
			// Each sub-config keeps the module and this parent; the pack config later reads the
			// pack capacity through that module.
			this.InfoConfig.Initialize(module, this);
			this.PackConfig = new PreciousPackConfig();
			this.PackConfig.Initialize(module, this);
			this.ChestConfig = new PreciousChestConfig();
			this.ChestConfig.Initialize(module, this);
		}

		public void Uninitialize()
		{
		}

		/// <summary>
		/// 更新配置数据
		/// </summary>
		public void RefreshConfig()
		{
		}

		private void InitGameDataSwitchInfo(CSDT_GAMESWITCH_INFO switchInfo)
		{
		}
	}
}
