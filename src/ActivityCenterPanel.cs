/*
 * Activity center list of ActivityCenterSlot items whose finished counts are refreshed on show.
 * SetVisible toggles the GameObject and, only when showing, calls RefreshActivityFinishNum, which
 * has each slot pull its own count from HttpManager. LookBtnDeleg is the outward callback carrying
 * an int index.
 */
using UnityEngine;
using System.Collections.Generic;
using Assets.Scripts.Common;
using Assets.UIRawResources.Script.Core;
using Assets.Scripts.Logical.ControlFlow;
using Assets.Scripts.Logical.Guide;
using Assets.Scripts.Logical;

/// <summary>
/// 活动中心界面
/// </summary>
public class ActivityCenterPanel : MonoBehaviour
{
    #region const that doesnot change
    public delegate void OnLookBtnClick(int index);
    public OnLookBtnClick LookBtnDeleg;
    #endregion
    #region Public Data

    public GameObject SlotGrid;
    public Transform CenterPanel;
    #endregion
    #region Private Data

    private List<ActivityCenterSlot> _slotList;
    private uint _increaseIndex = 0;
    #endregion
    /// <summary>
    /// 刷新活动完成数目
    /// </summary>
    public void RefreshActivityFinishNum()
    {
        // _slotList has no initialiser, so it must be assigned before the panel is shown or this
        // loop meets null.
        foreach (ActivityCenterSlot slot in _slotList)
        {
            slot.RefreshActivityFinishNum();
        }
    }
    /// <summary>
    /// 重新对Slot进行Grid排序
    /// </summary>
    public void SortSlotPosition()
    {
    }
    void HandleLookBtnClick(ActivityCenterSlot slot)
    {
    }

    /// <summary>
    /// 清空Slot
    /// </summary>
    public void ClearAllSlots()
    {
    }

    public void SetVisible(bool isVisible)
    {
        gameObject.SetActive(isVisible);

        if (isVisible)
        {
            RefreshActivityFinishNum();
            
        }
    }
}
