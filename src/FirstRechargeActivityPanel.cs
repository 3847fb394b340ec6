/*
 * First-recharge activity panel with description, remark and time labels, an award grid and a
 * state button. OnClickGetAward takes no arguments. HandleStateButtonClick is public and shaped as
 * a click handler taking the clicked GameObject.
 */
using UnityEngine;
using System.Collections.Generic;

public class FirstRechargeActivityPanel : MonoBehaviour
{
    public delegate void OnGetFirstRechargeAwardBtnClick();
    public OnGetFirstRechargeAwardBtnClick OnClickGetAward;

    public UILabel DescLabel;
    public UILabel RemarkLabel;
    public UILabel TimeLabel;
    public UIGrid AwardList;
    public GameObject StateButton;

    void Awake()
    {
       
    }

    public void SetActivityDesc(string desc)
    {
       
    }

    public void SetActivityRemark(string desc)
    {
       
    }

    public void SetActivityTime(string time)
    {
        
    }

    /// <summary>
    /// Icons and counts arrive as two separate lists, both passed by ref.
    /// </summary>
    public void UpdateAwardList(ref List<string> icons, ref List<int> nums)
    {
        
    }

    public void HandleStateButtonClick(GameObject go)
    {
       
    }
}
