/*
 * Holds the rank-list logic over a RankUIPanelFace. It keeps the current page index and the
 * current RankData list, with up to 30 items per page. It has handlers for the page-up and
 * page-down buttons, item clicks and heart clicks. Heart actions include a self-reject setting, a
 * first-send step, a send-success step and a share step, each taking the affected RankData where
 * one is needed. PlayItemsOpen, ModeSelect, ResetListPos and ReboundListPos have the same names as
 * methods on the panel face.
 */
using Assets.Scripts.Common;
using Assets.Scripts.Logical;
using Assets.Scripts.Logical.Player;
using Assets.Scripts.Logical.Rank;
using Protocol;
using System.Collections.Generic;
using UnityEngine;
namespace Assets.UIRawResources.Script.Hall.Rank
{
    public class RankUIImpl
    {
        /// <summary>
        /// Page size used for splitting the rank list into pages.
        /// </summary>
        public const int MaxPageItemsCount = 30;

        /// <summary>
        /// Public field, so callers can reach the view directly or replace it.
        /// </summary>
        public RankUIPanelFace RankListFace;

        private int _currentRankListPageIndex;

        private List<RankData> _currentRankListData;

        /// <summary>
        /// Write-only, so outside code can set the page but cannot read it back through this
        /// property.
        /// </summary>
        public int CurrentRankListPageIndex
        {
            set { }
        }

        public List<RankData> CurrentRankListData
        {
            set { }
        }

        public void Initialize(Transform root)
        {
        }

        public void Uninitialize()
        {
        }

        private void OnRankListPageUpBtnClick()
        {
        }

        private void OnRankListPageDownBtnClick()
        {
        }

        /// <summary>
        /// A moveIndex of -1 is the default. RankUIPanelFace.UpdateRankListInner takes a moveIndex
        /// of the same type.
        /// </summary>
        private void UpdateRankListView(int moveIndex = -1)
        {
        }

        /// <summary>
        /// resetPage lets a caller choose between keeping the current page and starting over when
        /// the list changes.
        /// </summary>
        public void UpdateRankList(List<RankData> rankDataList, bool resetPage)
        {
        }

        public void SetVisible(bool isVisible)
        {
        }

        /// <summary>
        /// Matches RankUIPanelFace.OnItemClick, which takes an account string.
        /// </summary>
        private void HandleItemClicked(string account)
        {
        }

        /// <summary>
        /// Matches RankUIPanelFace.OnHeartButtonClick: the clicked item and its heart state.
        /// </summary>
        private void HandleHeartClicked(RankListItem item, RankListItem.HeartState state)
        {
        }

        public void SetSelfRejectSendHeart(bool isReject)
        {
        }

        private void DoSelfRejectSendHeart(string account, bool isReject)
        {
        }

        private void OnFirstSendHeartFinish(RankData data)
        {
        }

        private void HandleRejectRejectHeart()
        {
        }

        public void UpdateCurPlayerItem()
        {
        }

        public void OnSendHeartSuccess(RankData data)
        {
        }

        private void OnSendHeartShare(RankData data)
        {
        }

        public void UpdateHeartState(RankData data)
        {
        }

        public void PlayItemsOpen()
        {
        }

        public void ModeSelect()
        {
        }

        public void ResetListPos()
        {
        }

        public void ReboundListPos()
        {
        }
    }
}
