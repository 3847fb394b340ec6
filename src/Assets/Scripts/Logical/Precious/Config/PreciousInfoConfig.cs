using System.Collections.Generic;
using RESINFO;
using Protocol;
using ResData = RESINFO.ResPreciousInfo;

namespace Assets.Scripts.Logical.Precious.Config
{
	//宝物资源配置
	public class PreciousInfoConfig
	{
		/// <summary>
		/// Every relic type this config knows, keyed by resource ID.
		/// </summary>
		public Dictionary<uint, PreciousConfigData> PreciousEntitys;  //全部宝物实体的信息
		/// <summary>
		/// Score thresholds that drive relic fragment spawning in levels.
		/// </summary>
		public ResPreciousChipCreateConfigData[] ChipCreateConfigDatas;

		private PreciousModule _module;
		private PreciousConfig _config;
     
		public PreciousInfoConfig()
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
	}
}
