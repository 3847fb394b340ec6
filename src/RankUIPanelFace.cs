/*
 * Holds the view of the rank list. It keeps the draggable camera, grid, viewport, item prefab and
 * page buttons, plus the live item list and a separate list of hidden items. Public delegate
 * fields receive item, heart, page-up and page-down clicks. UpdateRankListInner takes the data,
 * whether each page button shows, and an index to move to.
 */
using Assets.Scripts.Common;
using Assets.Scripts.Logical.Rank;
using System.Collections.Generic;
using UnityEngine;
public class RankUIPanelFace
{
    /// <summary>
    /// Fixed count of 4, public to the rank list code.
    /// </summary>
    public const int DisplayRankCount = 4;

    /// <summary>
    /// Public fields, not events, so assignment replaces a previous handler.
    /// </summary>
    public OnItemClick ItemClickDeleg;

    public OnHeartButtonClick HeartClickDeleg;

    public OnPageUpBtnClick PageUpBtnClickDeleg;

    public OnPageDownBtnClick PageDownBtnClickDeleg;

    private UIDraggableCamera _dragCamera;

    private Transform _rankItems;

    private UIGrid _rankGrid;

    private Transform _rankRoot;

    private Transform _updateNote;

    private UILabel _updateNoteLabel;

    private GameObject _itemPerfab;

    private UIViewport _viewport;

    private Transform _itemView;

    private UIButton _pageUpBtn;

    private UIButton _pageDownBtn;

    /// <summary>
    /// Float start time used with the refresh countdown in UpdateRefreshCountDown.
    /// </summary>
    private float _startCountTime;

    private List<RankListItem> _rankItemList;

    private bool _rankListDragStart;

    private Transform _listRoot;

    /// <summary>
    /// Kept apart from _rankItemList; RemoveRankItem and HidePos deal with items leaving the
    /// visible list.
    /// </summary>
    private List<RankListItem> _hideRankItems;

    public void Initialize(Transform root)
    {
    }

    public void UnInitialize()
    {
    }

    private void HandleDragStart()
    {
    }

    private void HandleDragFinished()
    {
    }

    private void HandlePageUpBtnClick(GameObject go)
    {
    }

    private void HandlePageDownBtnClick(GameObject go)
    {
    }

    /// <summary>
    /// moveIndex has the same type as RankUIImpl.UpdateRankListView's parameter, whose default is
    /// -1.
    /// </summary>
    public void UpdateRankListInner(List<RankData> rankDataList, bool showUpButton, bool showDownButton, int moveIndex)
    {
    }

    /// <summary>
    /// One overload takes the row to update, and the other takes only the data.
    /// </summary>
    public void UpdateRankItem(RankListItem item, RankData data)
    {
    }

    public void UpdateRankItem(RankData data)
    {
    }

    public void InitHeartState(RankData data)
    {
    }

    private void HandleItemClicked(string account)
    {
    }

    private void HandleHeartClicked(RankListItem item, 
        RankListItem.HeartState state)
    {
    }

    public void SortByRankNum(List<RankListItem> itemList)
    {
    }

    public void PlayItemsOpen()
    {
    }

    public void ResetListPos()
    {
    }

    public void ReboundListPos()
    {
    }

    private void PlayItemOpenMovie(RankListItem item, bool forward, float delay)
    {
    }

    private void UpdateRefreshCountDown()
    {
    }

    public void ModeSelect()
    {
    }

    private void BackMovie()
    {
    }

    public void SetVisible(bool isVisible)
    {
    }

    public void RemoveRankItem(RankListItem item)
    {
    }

    /// <summary>
    /// The public method takes a uint index, while the private MoveToByIndex takes an int list
    /// index.
    /// </summary>
    public void MoveToItem(uint index)
    {
    }

    private void MoveToByIndex(int listIndex)
    {
    }

    public void ForceConstrainRect(bool isForce)
    {
    }

    public void UpdateRankListItemImage()
    {
    }

    public delegate void OnGetRankData(int orientation);

    public delegate void OnHeartButtonClick(RankListItem listItem, RankListItem.HeartState state);

    public delegate void OnItemClick(string account);

    public delegate void OnPageDownBtnClick();

    public delegate void OnPageUpBtnClick();
}
