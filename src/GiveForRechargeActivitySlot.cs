/*
 * One row of the recharge-reward panel. It holds a grid for award items, a description label, a
 * progress label and slider, state controls and an effect animation. It keeps a copy of
 * RechargeItemData, and its callback reports an ID and a bool, like the panel's.
 */
using UnityEngine;
using System.Collections.Generic;

public class GiveForRechargeActivitySlot : MonoBehaviour
{
    public delegate void DelegateGetAwardBtnClick(int id, bool finish);
    public DelegateGetAwardBtnClick OnGetAwardBtnClick;

    public UIGrid AwardItemSlotList;
    public UILabel DetailDescLabel;
    public UILabel ProgrogressDescLabel;
    public UISlider ProgrogressSlider;

    public GameObject StateButton;
    public GameObject StateLabel;
    public GameObject StateReachRoot;

    public Animation EffectAni;

    #region Data

    /// <summary>
    /// Copying the struct copies only the list references, so _data.AwardIcon still points at the
    /// caller's list.
    /// </summary>
    private GiveForRechargeActivityPanel.RechargeItemData _data;

    #endregion

    public void Start()
    {
        
    }

    public void UpdateData(GiveForRechargeActivityPanel.RechargeItemData data)
    {
      
    }

    /// <summary>
    /// Icons and counts come as two lists passed by ref.
    /// </summary>
    private void SetAwardData(ref List<string> icons,ref List<int> nums)
    {
      
    }

    public void SetGetAwardState(GiveForRechargeActivityPanel.RechargeAwardState state)
    {
       
    }

    private void HandleStateButtonClick(GameObject go)
    {
      
    }
}
