/*
 * Paged list of friends. SetData stores a list of FriendHelpData and resets to the first page.
 * UpdatePageInfo then fills that page's 30 slots, and UpdatePageArrowState shows the up arrow
 * after page 0 and the down arrow while later entries remain. Arrow clicks move the page index by
 * one and repeat both steps. Slots are found by the name FriendInfo followed by the absolute entry
 * index, so the grid needs a child for every index that should show.
 */
using UnityEngine;
using System.Collections.Generic;

using Assets.UIRawResources.Script.Hall;
using Assets.UIRawResources.Script.Hall.FunButtons;
using Assets.UIRawResources.Script.Hall.Friend;
using Protocol;
using System;

public class FriendHelpPanel : MonoBehaviour
{
    /// <summary>
    /// Page size: page p covers entries p*30 to p*30+29.
    /// </summary>
    private const int MaxListPageItemCount = 30;

    /// <summary>
    /// Row height used to scroll the selected entry into view; for example, an entry 4 rows into
    /// its page scrolls to y = 376.
    /// </summary>
    private const float _draggableItemSize = 94f;

    public delegate void OnFriendSelectChange(string account);

    public UIGrid FriendItems;
    public UnityEngine.GameObject StartGameBtn;
    public UITweenPopPanel PanelTween;
    public UnityEngine.GameObject UpArrow;
    public UnityEngine.GameObject DownArrow;

    public UnityEngine.GameObject GInviteItem;
    public UnityEngine.GameObject FriendRelayTip;
    public UnityEngine.Transform PetParent;

    private GameObject _friendHelpSlotPerfab;
    private Transform _mTransform;

    private List<FriendHelpSlot> _helpSlots;

    /// <summary>
    /// An absolute index across all pages, not relative to the current page. It starts at 0.
    /// </summary>
    private int _selectedIndex;
    private List<FriendHelpData> _friendHelpDataList;

    private int _currentListPageIndex;

    /// <summary>
    /// Declared as a public field of OnFriendSelectChange, which passes an account string.
    /// </summary>
    public OnFriendSelectChange FriendSelectChangeEvent;

    private void Awake()
    {
        // Handlers are attached in Awake, before SetData can run. With no data, a page change
        // leaves the slots alone and hides both arrows.
        UIEventListener.Get(UpArrow).onClick = HandleUpArrowClick;
        UIEventListener.Get(DownArrow).onClick = HandleDownArrowClick;
    }

    private void OnDestroy()
    {
    }

    public void SetVisible(bool isVisible)
    {
        // Deactivating the object hides everything under it, including the arrows and slots.
        gameObject.SetActive(isVisible);
    }

    private void OnFriendRelayDataUpdate(string account, bool reset)
    {
    }

    private void OnHandleInviteFriend(GameObject go)
    {
    }

    private void ShowArrow(bool showUpArrow, bool showDownArrow)
    {
        UpArrow.SetActive(showUpArrow);
        DownArrow.SetActive(showDownArrow);
    }

    private void UpdatePageArrowState()
    {
        // With no list, both arrows are hidden, whatever the page index is.
        if (null == _friendHelpDataList)
        {
            ShowArrow(false, false);
        }
        else
        {
            // Example with 65 entries: page 0 shows only down (65 > 30); page 1 shows both (65 >
            // 60); page 2 shows only up, because 65 > 90 is false.
            ShowArrow(_currentListPageIndex > 0, _friendHelpDataList.Count > (_currentListPageIndex + 1) * MaxListPageItemCount);
        }
    }

    private void SetPanelPosition(bool up)
    {
        PanelTween.m_uElementPos = up ? UITweenPopPanel.E_ELEMENTPOSITION.BOTTOM : UITweenPopPanel.E_ELEMENTPOSITION.TOP;
        PanelTween.PlayForward();
    }

    private void HandleUpArrowClick(GameObject go)
    {
        // Relies on UpdatePageArrowState hiding the up arrow on page 0, so this click only arrives
        // when the index is at least 1.
        --_currentListPageIndex;
        UpdatePageInfo(_currentListPageIndex);
        UpdatePageArrowState();
    }

    private void HandleDownArrowClick(GameObject go)
    {
        // The down arrow shows only while entries exist past the current page, so the new page
        // always has at least one entry.
        ++_currentListPageIndex;
        UpdatePageInfo(_currentListPageIndex);
        UpdatePageArrowState();
    }

    private void HandleChangeToItem(GameObject go)
    {
        FriendRelayTip.SetActive(true);
        GInviteItem.SetActive(true);
    }

    private void CheckFriendRelayCostCallback(bool success, bool resetSelect)
    {
    }

    public void SetData(List<FriendHelpData> friendHelpDatas, bool updateUi = true)
    {
        // Keeps the caller's list reference, not a copy, so changes the caller makes later appear
        // on the next page refresh.
        _friendHelpDataList = friendHelpDatas;
        _currentListPageIndex = 0;
        // With updateUi false, the data and page index change, but the slots and arrows keep
        // showing old content until a page is refreshed.
        if (updateUi)
        {
            UpdatePageInfo(_currentListPageIndex);
            UpdatePageArrowState();
        }
    }

    private void UpdatePageInfo(int pageIndex)
    {
        if (null != _friendHelpDataList)
        {
            // Loops over the fixed page size, not the entry count, so slots past the last entry
            // are hidden instead of keeping old data.
            for (int i = 0; i < MaxListPageItemCount; ++i)
            {
                // Absolute index; for example, page 2 with i = 5 gives 65 and looks up
                // FriendInfo65.
                int index = pageIndex * MaxListPageItemCount + i;
                // Searches only the grid's direct children by name.
                Transform slotTrans = FriendItems.transform.FindChild("FriendInfo" + index);
                if (null == slotTrans)
                {
                    // Absent slot objects are skipped, so a grid with fewer named children just
                    // shows fewer rows.
                    continue;
                }

                if (index >= _friendHelpDataList.Count)
                {
                    slotTrans.gameObject.SetActive(false);
                }
                else
                {
                    slotTrans.gameObject.SetActive(true);
                    FriendHelpSlot slot = slotTrans.GetComponent<FriendHelpSlot>();
                    // An object without a FriendHelpSlot stays active but receives no data.
                    if (null != slot)
                    {
                        slot.SetData(_friendHelpDataList[index]);
                    }
                }
            }

            // Scrolls only when the selected entry lies on the current page. This test reads
            // _currentListPageIndex rather than the pageIndex argument; the shown callers pass the
            // same value.
            if (_selectedIndex >= _currentListPageIndex * MaxListPageItemCount
                && _selectedIndex < (_currentListPageIndex + 1) * MaxListPageItemCount)
            {
                // The grid's parent must carry the UIPanel; otherwise panel is null and the next
                // line throws.
                UIPanel panel = FriendItems.transform.parent.GetComponent<UIPanel>();
                Vector3 pos = panel.cachedTransform.localPosition;
                // Only y changes, while x and z keep the panel's current values. For example,
                // selected entry 33 on page 1 gives (33 - 30) * 94 = 282.
                pos.y = (_selectedIndex - _currentListPageIndex * MaxListPageItemCount) * _draggableItemSize;
                // SpringPanel moves the panel toward pos over several frames with strength 6,
                // rather than jumping there.
                SpringPanel.Begin(panel.cachedGameObject, pos, 6f);
            }
        }
    }

    private void HandleHelpSlotClick(GameObject go)
    {

    }
}
