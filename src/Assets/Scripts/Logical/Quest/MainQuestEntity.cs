/*
 * Holds the single main quest built from its table row and the server's condition data. Initialize
 * copies the table fields, decodes the text fields, and turns the open-dialog and auto-deliver
 * bytes into flags. It then builds the condition from the server data and activates it with this
 * entity's update and finish handlers. Those handlers pass the entity itself to
 * QuestProgressUpdateDelg and QuestFinishDelg when they are set, and MainQuestMgr assigns both
 * before calling Initialize.
 */
using Assets.Scripts.Logical.Condition;
using Protocol;

namespace Assets.Scripts.Logical.Quest
{
	public class MainQuestEntity
	{
		public delegate void OnQuestFinish(MainQuestEntity quest);

		public delegate void OnQuestProgressUpdate(MainQuestEntity quest);

		public MainQuestEntity.OnQuestFinish QuestFinishDelg;

		public MainQuestEntity.OnQuestProgressUpdate QuestProgressUpdateDelg;

		/// <summary>
		/// Null when the server data builds no condition; the quest then gets no progress or finish
		/// callbacks.
		/// </summary>
		private Assets.Scripts.Logical.Condition.Condition _conditions;

		private uint _id;

		private string _name;

		private string _configCondDesc;

		private string _condDesc;

		private string _ruleDesc;

		private uint _gotoFuncID;

		private uint _mainGotoFuncID;

		private uint _startGuideID;

		private uint _endGuideID;

		private bool _needOpenDialogOnGet;

		private bool _autoDeliver;

		private RESINFO.ResAward[] _awards;

		private bool _hasDeliver;

		public uint ID
		{
			get
			{
				return this._id;
			}
			private set
			{
				this._id = value;
			}
		}

		public string Name
		{
			get
			{
				return this._name;
			}
			private set
			{
				this._name = value;
			}
		}

		public string ConfigCondDesc
		{
			get
			{
				return this._configCondDesc;
			}
			private set
			{
				this._configCondDesc = value;
			}
		}

		public string CondDesc
		{
			get
			{
				return this._condDesc;
			}
			private set
			{
				this._condDesc = value;
			}
		}

		public string RuleDesc
		{
			get
			{
				return this._ruleDesc;
			}
			private set
			{
				this._ruleDesc = value;
			}
		}

		public uint GoToFuncID
		{
			get
			{
				return this._gotoFuncID;
			}
			private set
			{
				this._gotoFuncID = value;
			}
		}

		public uint MainGotoFuncID
		{
			get
			{
				return this._mainGotoFuncID;
			}
			private set
			{
				this._mainGotoFuncID = value;
			}
		}

		public uint StartGuideID
		{
			get
			{
				return this._startGuideID;
			}
			private set
			{
				this._startGuideID = value;
			}
		}

		public uint EndGuideID
		{
			get
			{
				return this._endGuideID;
			}
			private set
			{
				this._endGuideID = value;
			}
		}

		public bool NeedOpenDialogOnGet
		{
			get
			{
				return this._needOpenDialogOnGet;
			}
			private set
			{
				this._needOpenDialogOnGet = value;
			}
		}

		/// <summary>
		/// Set-only: the flag is stored but cannot be read back through this property.
		/// </summary>
		public bool AutoDeliver
		{
			set
			{
				this._autoDeliver = value;
			}
		}

		public RESINFO.ResAward[] Awards
		{
			get
			{
				return this._awards;
			}
			private set
			{
				this._awards = value;
			}
		}

		public bool HasDeliver
		{
			get
			{
				return this._hasDeliver;
			}
			private set
			{
				this._hasDeliver = value;
			}
		}

		public void Initialize(RESINFO.ResMainQuestInfo questInfo, CSDT_CONDITION_ITEM condData, bool hasDeliver)
		{
			// ID takes the table's wSeqID field.
			ID = questInfo.wSeqID;
			Name = Util.GetStringByBytes(questInfo.szQuestName);
			ConfigCondDesc = Util.GetStringByBytes(questInfo.szQuestDesc);
			RuleDesc = Util.GetStringByBytes(questInfo.szRuleDesc);
			GoToFuncID = questInfo.dwGetDialogGotoBtnAction;
			MainGotoFuncID = questInfo.dwMainGotoBtnAction;
			StartGuideID = questInfo.bStartGuideID;
			EndGuideID = questInfo.bEndGuideID;
			// Any non-zero byte counts as true, e.g. 2 gives true.
			NeedOpenDialogOnGet = questInfo.bOpenDialogOnGet != 0;
			AutoDeliver = questInfo.bIsAutoDeliver != 0;
			// The table's award array is kept by reference, not copied.
			Awards = questInfo.astAward;
			HasDeliver = hasDeliver;
			_conditions = ConditionBuilder.BuildConditionFromServer(condData);
			// A main quest may come with no condition (type 0), which builds none.
			if (_conditions != null)
			{
				_conditions.Activate(HandleConditionUpdate, HandleConditionFinish);
			}
		}

		private void HandleConditionUpdate()
		{
			if (QuestProgressUpdateDelg != null)
			{
				QuestProgressUpdateDelg(this);
			}
		}

		private void HandleConditionFinish()
		{
			if (QuestFinishDelg != null)
			{
				QuestFinishDelg(this);
			}
		}

		public void Uninitialize()
		{
		}

		public void SetHasDeliver(bool hasDeliver)
		{
		}
	}
}
