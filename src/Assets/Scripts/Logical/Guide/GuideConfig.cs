using Assets.Scripts.GameLogic;
using RESINFO;
using System.Collections.Generic;

namespace Assets.Scripts.Logical.Guide
{
	/// <summary>
	/// Holds the guide, step, string, NPC notice and local guide settings, keyed by their ids.
	/// </summary>
	public class GuideConfig
	{
		public class InfoConfig
		{
			public byte GuidID;

			public string Name;

			/// <summary>
			/// ID of the guide that must be finished before this one.
			/// </summary>
			public byte PerFinishGuideID;

			public ResControlFlowConditionData[] FinishConditionData;

			public ResAward[] FinishAward;

			/// <summary>
			/// Function run when the guide starts.
			/// </summary>
			public ResControlFlowFunctionData InitFunction;
		}

		public class StringConfig
		{
			public int ID;

			public string Context;
		}

		public class NpcNoticeConfig
		{
			public uint ID;

			public string Title;

			public string Tips;

			public string Context;

			/// <summary>
			/// Step that the notice belongs to.
			/// </summary>
			public byte StepID;
		}

		private Dictionary<byte, GuideConfig.InfoConfig> _infoConfigs;

		/// <summary>
		/// Steps of each guide, keyed by guide id and kept in list order.
		/// </summary>
		private Dictionary<byte, List<ResNewbieGuideStepInfo>> _stepConfigs;

		private Dictionary<uint, GuideConfig.NpcNoticeConfig> _npcNoticeConfig;

		/// <summary>
		/// Steps of each NPC notice, keyed by notice id.
		/// </summary>
		private Dictionary<uint, List<ResNewbieGuideStepInfo>> _npcStepConfigs;

		private Dictionary<int, GuideConfig.StringConfig> _stringConfigs;

		private ResLocalGameGuideInfo[] _localGuideConfigs;

		/// <summary>
		/// Loads every config table; Uninitialize releases them.
		/// </summary>
		public void Initialize()
		{
		}

		public void Uninitialize()
		{
		}

		private void LoadInfoConfig()
		{
		}

		private void LoadStepConfig()
		{
		}

		private void LoadNPCStepConfig()
		{
		}

		private void LoadStringConfig()
		{
		}

		private void LoadNPCNoticeConfig()
		{
		}

		private void LoadLocalGuideConfig()
		{
		}
	}
}
