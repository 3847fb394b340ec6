/*
 * Loads the newbie guide tables into lookup maps that the guide code reads by ID. Initialize fills
 * them from ResourceManager enumerators and Uninitialize sets them all to null, so the Request
 * methods and properties give data only between the two calls; before or after, the lookups on
 * null dictionaries throw NullReferenceException. Each guide gets an InfoConfig with one start
 * condition built around IsPerGuideFinished, its steps are grouped by guide ID in table order, and
 * NPC notices are keyed by their ID.
 */
using Assets.Scripts.Common;
using Assets.Scripts.Logical.ControlFlow;
using RESINFO;
using System;
using System.Collections.Generic;

namespace Assets.Scripts.Logical.Guide
{
	public class GuideConfig
	{
		/// <summary>
		/// One guide's row from ResNewbieGuideInfo, with its name decoded from bytes and its start
		/// condition attached at load.
		/// </summary>
		public class InfoConfig
		{
			/// <summary>
			/// Key of this guide in GuideInfos, copied from bID.
			/// </summary>
			public byte GuidID;

			public string Name;

			/// <summary>
			/// Guide that must finish first; 0 means none, which IsPerGuideFinished treats as
			/// already met.
			/// </summary>
			public byte PerFinishGuideID;

			public ResControlFlowConditionData[] FinishConditionData;

			public ResAward[] FinishAward;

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

		/// <summary>
		/// An NPC notice row from ResGuideNPCData, keyed by ID in the map, with title, tips and
		/// description decoded from bytes.
		/// </summary>
		public class NpcNoticeConfig
		{
			public uint ID;

			public string Title;

			public string Tips;

			public string Context;

			public byte StepID;
		}

		private Dictionary<byte, GuideConfig.InfoConfig> _infoConfigs;

		/// <summary>
		/// Steps per guide ID, each list in the order the resource enumerator yielded the rows.
		/// </summary>
		private Dictionary<byte, List<ResNewbieGuideStepInfo>> _stepConfigs;

		private Dictionary<uint, GuideConfig.NpcNoticeConfig> _npcNoticeConfig;

		private Dictionary<uint, List<ResNewbieGuideStepInfo>> _npcStepConfigs;

		private Dictionary<int, GuideConfig.StringConfig> _stringConfigs;

		/// <summary>
		/// Every ResLocalGameGuideInfo row, copied into an array at load and handed out by
		/// reference through LocalGuideConfigs.
		/// </summary>
		private ResLocalGameGuideInfo[] _localGuideConfigs;

		public Dictionary<byte, GuideConfig.InfoConfig> GuideInfos
		{
			// Returns the live dictionary, so callers share the same map and see any change made
			// to it.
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
			// TryGetValue sets steps to null on a miss; the map itself must be loaded, or this
			// throws NullReferenceException.
			_stepConfigs.TryGetValue(guideID, out steps);
			return steps;
		}

		public GuideConfig.NpcNoticeConfig RequestNpcNoticeChat(uint id)
		{
			GuideConfig.NpcNoticeConfig config;
			// Returns null when no notice has this ID, since TryGetValue sets config to its
			// default on a miss.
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

		public void Initialize()
		{
			// Loaders that build maps start each from a new collection, so a second Initialize
			// rebuilds them rather than adding rows twice.
			LoadInfoConfig();
			LoadStepConfig();
			LoadNPCStepConfig();
			LoadStringConfig();
			LoadNPCNoticeConfig();
			LoadLocalGuideConfig();
		}

		public void Uninitialize()
		{
			// After this every map and the LocalGuideConfigs array are null, so RequestStepConfig,
			// RequestNpcNoticeChat and GuideInfos readers must wait for Initialize again.
			_infoConfigs = null;
			_stepConfigs = null;
			_npcNoticeConfig = null;
			_npcStepConfigs = null;
			_stringConfigs = null;
			_localGuideConfigs = null;
		}

		/// <summary>
		/// A guide's one start condition: the guide it names as PerFinishGuideID has finished, or
		/// it names none (0).
		/// </summary>
		private void LoadInfoConfig()
		{
			// Rows come in resource order; Dictionary.Add throws ArgumentException if two rows
			// share a bID.
			_infoConfigs = new Dictionary<byte, GuideConfig.InfoConfig>();
			IEnumerator<ResNewbieGuideInfo> itr = ResourceManager.GetResEnumerator<ResNewbieGuideInfo>();
			while (itr.MoveNext())
			{
				ResNewbieGuideInfo res = itr.Current;
				GuideConfig.InfoConfig info = new GuideConfig.InfoConfig();
				info.GuidID = res.bID;
				info.Name = Util.GetStringByBytes(res.szName);
				info.PerFinishGuideID = res.bNeedFinishGuide;
				info.FinishConditionData = res.astFinishConditions;
				info.FinishAward = res.astFinishAward;
				info.InitFunction = res.stInitFunction;
				// Example: a row with bID 5 and bNeedFinishGuide 3 gets the condition (5,
				// IsPerGuideFinished, 3), which holds once guide 3 is finished; with
				// bNeedFinishGuide 0 it holds at once.
				GuideConfig.ConditionConfig condition = new GuideConfig.ConditionConfig();
				condition.Param1 = res.bID;
				// Stored as object, so readers must cast Param2 back to Func<byte, bool> and unbox
				// Param3 as byte to evaluate it.
				condition.Param2 = new Func<byte, bool>(IsPerGuideFinished);
				condition.Param3 = res.bNeedFinishGuide;
				info.Conditions = new List<GuideConfig.ConditionConfig> { condition };
				_infoConfigs.Add(info.GuidID, info);
			}
		}

		private static bool IsPerGuideFinished(byte perFinishGuideID)
		{
			// The check runs when the condition is evaluated, not at load, so GuideModule.Instance
			// must exist by then; 0 short-circuits and never touches GuideModule.
			return perFinishGuideID == 0 || GuideModule.Instance.IsSystemGuideFinish(perFinishGuideID);
		}

		private void LoadStepConfig()
		{
			_stepConfigs = new Dictionary<byte, List<ResNewbieGuideStepInfo>>();
			IEnumerator<ResNewbieGuideStepInfo> itr = ResourceManager.GetResEnumerator<ResNewbieGuideStepInfo>();
			while (itr.MoveNext())
			{
				List<ResNewbieGuideStepInfo> steps;
				// The first row for a guide creates its list and later rows append, so rows for
				// guides 2, 1, 2 give guide 2 two steps in that order.
				if (!_stepConfigs.TryGetValue(itr.Current.bGuideID, out steps))
				{
					steps = new List<ResNewbieGuideStepInfo>();
					_stepConfigs.Add(itr.Current.bGuideID, steps);
				}
				steps.Add(itr.Current);
			}
		}

		private void LoadNPCStepConfig()
		{
		}

		private void LoadStringConfig()
		{
		}

		private void LoadNPCNoticeConfig()
		{
			// Dictionary.Add throws ArgumentException on a repeated dwID.
			_npcNoticeConfig = new Dictionary<uint, GuideConfig.NpcNoticeConfig>();
			IEnumerator<ResGuideNPCData> itr = ResourceManager.GetResEnumerator<ResGuideNPCData>();
			while (itr.MoveNext())
			{
				ResGuideNPCData res = itr.Current;
				GuideConfig.NpcNoticeConfig config = new GuideConfig.NpcNoticeConfig();
				config.ID = res.dwID;
				config.Title = Util.GetStringByBytes(res.szTitle);
				config.Tips = Util.GetStringByBytes(res.szTips);
				config.Context = Util.GetStringByBytes(res.szDesc);
				// StepID is copied as is; nothing in this class links it to _stepConfigs.
				config.StepID = res.bStepID;
				_npcNoticeConfig.Add(config.ID, config);
			}
		}

		private void LoadLocalGuideConfig()
		{
			// Collected into a list first because the enumerator gives no count up front; the
			// array is then built once.
			List<ResLocalGameGuideInfo> configs = new List<ResLocalGameGuideInfo>();
			IEnumerator<ResLocalGameGuideInfo> itr = ResourceManager.GetResEnumerator<ResLocalGameGuideInfo>();
			while (itr.MoveNext())
			{
				configs.Add(itr.Current);
			}
			_localGuideConfigs = configs.ToArray();
		}
	}
}
