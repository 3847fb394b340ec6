/*
 * Quest activity panel. It declares QuestItemData and QuestItemState and holds a title icon, a
 * time label, a quest grid and a big award texture. Unlike the condition and recharge panels, its
 * award callback takes no arguments, while OnClickToGetAwardBtn receives a whole QuestItemData.
 */
using UnityEngine;
using Protocol;
using System.Collections.Generic;

public class QuestActivityPanel : MonoBehaviour
{
    public delegate void OnGetCurAwardBtnClick();
    public OnGetCurAwardBtnClick OnClickGetAward;

    private bool _finishAllFlag;

    #region View

    public UISprite TitleTextIcon;
    public UILabel TimeLabel;
    public UIGrid QuestList;
    public UITexture BigAwardIcon;

    #endregion

    #region In

    public enum QuestItemState
    {
        /// <summary>
        /// Finished is pinned to 0, so default(QuestItemState) and a zeroed QuestItemData both read
        /// as Finished.
        /// </summary>
        Finished = 0,//完成领取
        ToGetAward,//完成未领取
        Doing,//进行中
    }

    public struct QuestItemData
    {
        public int ID;
        public string QuestDesc;
        public string AwardIcon;
        public int AwardNum;
        public QuestItemState QuestState;
        public int CurProgress;
        public int FullProgress;
        public bool IsMystery;
        public bool IsFinishAll;
    }

    #endregion

    void Awake()
    {
       
    }

    public void SetActivityTitle(MGROUP_CS_AWARD_TYPE type)
    {
       
    }

    public void SetActivityTime(string time)
    {
     
    }

    public void SetBigAward(string icon)
    {
     
    }

    public void SetFinishAllQuestFlag()
    {
      
    }

    /// <summary>
    /// Takes the list by value, not by ref as the other panels do; the caller's variable cannot be
    /// rebound.
    /// </summary>
    public void SetQuestList(List<QuestItemData> quests)
    {
    }

    public void OnClickToGetAwardBtn(QuestItemData data)
    {

    }
}
