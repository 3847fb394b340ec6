/*
 * Loads every row of the treasure info table into PreciousEntitys, one PreciousConfigData per row
 * keyed by its resource ID; Initialize stores the module and parent config and then loads at once.
 */
using System.Collections.Generic;
using RESINFO;
using Protocol;
using ResData = RESINFO.ResPreciousInfo;

namespace Assets.Scripts.Logical.Precious.Config
{
	//宝物资源配置
	public class PreciousInfoConfig
	{
		public Dictionary<uint, PreciousConfigData> PreciousEntitys;  //全部宝物实体的信息
		public ResPreciousChipCreateConfigData[] ChipCreateConfigDatas;

		private PreciousModule _module;
		private PreciousConfig _config;
     
		public PreciousInfoConfig()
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
			this.PreciousEntitys = new Dictionary<uint, PreciousConfigData>();
			IEnumerator<ResData> enumerator = Assets.Scripts.Common.ResourceManager.GetResEnumerator<ResData>();
			while (enumerator.MoveNext())
			{
				PreciousConfigData data = new PreciousConfigData();
				data.Initialize(this._module, enumerator.Current);
				// Keyed by dwID, so two rows with the same ID make Add throw and stop the load.
				this.PreciousEntitys.Add(data.ResID, data);
			}
		}
	}
}
