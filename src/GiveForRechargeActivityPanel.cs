/*
 * Recharge-reward activity panel. It declares RechargeItemData and RechargeAwardState for its rows
 * and holds title, time and remark labels, a quest grid and two textures. Its award callback
 * carries an item ID and a bool, and SetDynamicUI takes two Texture2D images.
 */
using UnityEngine;
using System.Collections.Generic;

public class GiveForRechargeActivityPanel : MonoBehaviour
{
    public delegate void OnGetAwardBtnClick(int id,bool finish);
    public OnGetAwardBtnClick OnClickGetAward;

    public UILabel TitleText;
    public UILabel TimeLabel;
    public UIGrid QuestList;
    public UILabel RemarkLabel;
    public UITexture TitleTexture;
    public UITexture AvtTexture;

    #region In

    /// <summary>
    /// The values run 0 to 3 in declared order, so a zeroed item reads as AwardCanGet.
    /// </summary>
    public enum RechargeAwardState
    {
        AwardCanGet,//可领奖
        ToGetAward,//可领奖
        AwardDoing,//进行中
        AwardHasGot,//已领取
    }

    public struct RechargeItemData
    {
        public int ID;
        public string QuestDesc;
        public bool HavePrograss;
        /// <summary>
        /// The progress values are uint, so they cannot be negative.
        /// </summary>
        public uint TotalPrograss;
        public uint CurPrograss;
        /// <summary>
        /// AwardIcon and AwardNum are two lists. As reference types inside the struct, they are
        /// shared by every copy.
        /// </summary>
        public List<string> AwardIcon;
        public List<int> AwardNum;
        public RechargeAwardState AwardState;
    }

    #endregion

    void Awake()
    {
        
    }

    public void SetActivityTitle(string title)
    {
    }

    public void SetActivityRemark(string desc)
    {
    }

    public void SetDynamicUI(Texture2D titlePic,Texture2D avartPic)
    {
     
    }

    public void SetActivityTime(string time)
    {
    }

    /// <summary>
    /// Passing the list by ref lets the method rebind the caller's variable; each struct element
    /// read from it is a copy.
    /// </summary>
    public void UpdateRechargeItemList(ref List<RechargeItemData> quests)
    {
     
    }

    public void OnClickToGetAwardBtn(int id,bool finish)
    {

    }

}
