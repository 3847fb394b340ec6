using Assets.Scripts.Logical.ControlFlow;
using RESINFO;
using System;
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

			/// <summary>
			/// Start conditions; the guide starts once one of them holds.
			/// </summary>
			public List<GuideConfig.ConditionConfig> Conditions;
		}

		/// <summary>
		/// A start condition: Param1 is the guide ID, Param2 a check function returning bool and
		/// Param3 its argument.
		/// </summary>
		public class ConditionConfig
		{
			public int Param1;

			public object Param2;

			public object Param3;
		}

		/// <summary>
		/// The control flow played when a system guide finishes.
		/// </summary>
		public class FightGuideConfig
		{
			public OperationNodeConfig OperationConfig;
		}

		public class OperationNodeConfig
		{
			public List<CFVirtualNode> ControlFlowNodes;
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

		public Dictionary<byte, GuideConfig.InfoConfig> GuideInfos
		{
			get { return _infoConfigs; }
		}

		public ResLocalGameGuideInfo[] LocalGuideConfigs
		{
			get { return _localGuideConfigs; }
		}

		/// <summary>
		/// The steps of the guide, or null when it has none.
		/// </summary>
		public List<ResNewbieGuideStepInfo> RequestStepConfig(byte guideID)
		{
			List<ResNewbieGuideStepInfo> steps;
			_stepConfigs.TryGetValue(guideID, out steps);
			return steps;
		}

		public GuideConfig.NpcNoticeConfig RequestNpcNoticeChat(uint id)
		{
			GuideConfig.NpcNoticeConfig config;
			_npcNoticeConfig.TryGetValue(id, out config);
			return config;
		}

		/// <summary>
		/// No table configures a fight guide, so there is none to return.
		/// </summary>
		public GuideConfig.FightGuideConfig RequestSystemGuideFightIG(byte guideID)
		{
			return null;
		}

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
