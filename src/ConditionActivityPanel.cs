/*
 * Declares the condition-activity item data and its state enum, and holds the title, time and
 * quest-list widgets. Both ConditionActivitySlot and ConditionActivitySlot2 take
 * ConditionActivityItemData. OnClickGetAward is typed to pass an int ID to the owner.
 */
using UnityEngine;
using System.Collections.Generic;

public class ConditionActivityPanel : MonoBehaviour
{
    public delegate void OnGetAwardBtnClick(int id);
    public OnGetAwardBtnClick OnClickGetAward;

    public UILabel TitleText;
    public UILabel TimeLabel;
    public UIGrid QuestList;

    #region In

    /// <summary>
    /// The values are 0, 1 and 2 in declared order, so a zeroed item reads as ToGetAward.
    /// </summary>
    public enum ConditionItemState
    {
        ToGetAward,//可领奖
        Doing,//进行中
        Finished,//已领取
    }

    public struct ConditionActivityItemData
    {
        public int ID;
        public string QuestDesc;
        public string AwardIcon;
        public int AwardNum;
        public ConditionItemState QuestState;
        public string RoleIcon;
        public string PetIcon;
        public int CurProgress;
        public int FullProgress;
        public bool UseOneStyle;
    }

    #endregion

    void Awake()
    {
    }

    public void SetActivityTitle(string title)
    {
    }

    public void SetActivityTime(string time)
    {
    }

    /// <summary>
    /// Passing the list by ref lets the method rebind the caller's variable. Because the elements
    /// are structs, each element read through the indexer is a copy.
    /// </summary>
    public void UpdateQuestList(ref List<ConditionActivityItemData> quests)
    {
    }

    public void OnClickToGetAwardBtn(int id)
    {

    }
}
