/*
 * Tracks at most one current main quest and relays its events to public delegates. SetCurQuestData
 * always clears the previous quest first, looks up the table row and, if the row is found, builds
 * a new entity whose finish and progress handlers call this manager's triggers; the triggers call
 * the delegates when they are set. InitializeData treats a done status as delivered and never
 * counts the quest as newly got, so QuestGetDelg fires only when isNewGet is true. Initialize must
 * run before SetCurQuestData, since the lookup uses _questData.
 */
using Assets.Scripts.Common.FunctionQueue;
using Assets.Scripts.Framework;
using Assets.Scripts.Framework.NetWorkModule;
using Assets.Scripts.Logical.Guide;
using Assets.Scripts.Logical.Quest;
using Assets.UIRawResources.Script.Genral;
using Protocol;

public class MainQuestMgr
{
	public delegate void OnQuestFinish(MainQuestEntity quest);

	public delegate void OnQuestProgressUpdate(MainQuestEntity quest);

	public delegate void OnQuestGetEvent(MainQuestEntity quest);

	public delegate void DelegateQuestDeliver(MainQuestEntity quest, CSDT_AWARD_LIST awardList);

	private const string MainQuestGetDialogPostiveBtnName = "前 往";

	private const string MainQuestGetDialogNegativeBtnName = "我知道了";

	public MainQuestMgr.OnQuestFinish QuestFinishDelg;

	public MainQuestMgr.OnQuestProgressUpdate QuestProgressUpdateDelg;

	public MainQuestMgr.OnQuestGetEvent QuestGetDelg;

	public MainQuestMgr.DelegateQuestDeliver QuestDeliverDelg;

	/// <summary>
	/// ClearQuest sets this back to null, so it is null whenever no quest is current.
	/// </summary>
	private MainQuestEntity _curMainQuest;

	private QuestData _questData;

	private QuestNetwork _network;

	private GuideEntity _curGuideEntity;

	private void TriggerQuestDeliver(MainQuestEntity quest, CSDT_AWARD_LIST awardList)
	{
	}

	private void TriggerQuestFinish(MainQuestEntity quest)
	{
		if (QuestFinishDelg != null)
		{
			QuestFinishDelg(quest);
		}
	}

	private void TriggerQuestProgressUpdate(MainQuestEntity quest)
	{
		if (QuestProgressUpdateDelg != null)
		{
			QuestProgressUpdateDelg(quest);
		}
	}

	private void OnOnQuestGetEvent(MainQuestEntity quest)
	{
		if (QuestGetDelg != null)
		{
			QuestGetDelg(quest);
		}
	}

	public void Initialize(QuestData questData, QuestNetwork network)
	{
		_questData = questData;
		_network = network;
	}

	public void Uninitialize()
	{
	}

	public void RequestGetQuest(uint questID)
	{
	}

	public void RequestDeliverQuest(uint questID)
	{
	}

	public void InitializeData(CSDT_QUEST_DATA stMainQuest)
	{
		SetCurQuestData(stMainQuest.dwID, stMainQuest.stCondData, stMainQuest.bStatus == (byte)MGROUP_QUEST_STATUS.QUSET_STATUS_DONE, false);
	}

	public void UninitializeData()
	{
		ClearQuest();
	}

	public void RefreshDataBySyncFromSvr(CSDT_QUEST_DATA stMainQuest)
	{
	}

	public void SetCurQuestData(uint questID, CSDT_CONDITION_ITEM condData, bool hasDeliver, bool isNewGet)
	{
		// Clearing first means an unknown questID still drops the old quest and leaves none
		// current.
		ClearQuest();
		RESINFO.ResMainQuestInfo questInfo = _questData.GetMainQuestInfo(questID);
		if (questInfo == null)
		{
			return;
		}
		_curMainQuest = new MainQuestEntity();
		// The handlers are set before Initialize, which activates the condition, so any report
		// made during activation already reaches this manager.
		_curMainQuest.QuestFinishDelg = HandleQuestFinishDelegate;
		_curMainQuest.QuestProgressUpdateDelg = HandleProgressUpdateDelegate;
		_curMainQuest.Initialize(questInfo, condData, hasDeliver);
		if (isNewGet)
		{
			// The get event fires after Initialize, so listeners receive a fully set-up quest.
			OnOnQuestGetEvent(_curMainQuest);
		}
	}

	private void ClearQuest()
	{
		if (_curMainQuest != null)
		{
			// The entity is uninitialized before the reference is dropped.
			_curMainQuest.Uninitialize();
			_curMainQuest = null;
		}
	}

	public void DeliverCurrentQuest(CSDT_AWARD_LIST awardList)
	{
	}

	private void HandleQuestFinishDelegate(MainQuestEntity quest)
	{
		TriggerQuestFinish(quest);
	}

	private void HandleProgressUpdateDelegate(MainQuestEntity quest)
	{
		TriggerQuestProgressUpdate(quest);
	}

	public void ExcuteGotoFunc(uint gotoFuncID)
	{
	}

	private void RemoveGotoFuncGuideEntity()
	{
	}

	private void HandleExcuteGotoFinish(byte guideid)
	{
	}

	private void HandleQuestDeliver(MainQuestEntity quest, CSDT_AWARD_LIST awardlist)
	{
	}

	private void ShowGetQuestDialog(MainQuestEntity quest)
	{
	}

	private void RefreshCanDeliverNum()
	{
	}
}
