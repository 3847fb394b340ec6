/*
 * The invite-friends hall state, named "HallInviteFriendState". It declares the shape of the award
 * data it shows: InviteFriendAwardConfig holds a friend count, two next-award counts and a list of
 * AwardData. Each AwardData carries a reached flag, an icon name and two ready-made strings for
 * friend number and award number. UI references for the root, panel, labels, invite button, column
 * grid and award slots are kept as fields.
 */
using System.Collections.Generic;
using Assets.Scripts.Common;
using Assets.Scripts.Framework.Settings;
using Protocol;
using UnityEngine;

namespace Assets.UIRawResources.Script.Hall.State
{
    /// <summary>
    /// 邀请好友主界面, 参考Android上的InviteFriend_5版本
    /// </summary>
    public class HallInviteFriendState : IState
    {
        public const string StateName = "HallInviteFriendState";

        #region 奖励配置信息

        /// <summary>
        /// 邀请奖励配置信息
        /// </summary>
        public class InviteFriendAwardConfig
        {
            public int FriendCount;
            public int NextAwardFriendCount;
            public int NextAwardCount;
            public List<AwardData> FriendAwardInfo; 
        }

        public class AwardData
        {
            /// <summary>
            /// The number fields here are strings, so any formatting must happen before the data is
            /// stored.
            /// </summary>
            public bool IsReach;
            public string Icon;
            public string FriendNumStr;
            public string AwardNumStr;
        }

        #endregion

        #region UI元素

        private GameObject _parentRoot;
        private GameObject _panelRoot;
        private UILabel _descLabel;
        private UILabel _tipsLabel;
        private GameObject _inviteButton;
        private Transform _columnGrid;

        /// <summary>
        /// One slot object per award entry placed on the panel.
        /// </summary>
        private InviteAwardSlot[] _inviteAwardSlots;

        #endregion

        public void InitializeState()
        {
        }

        public void UninitializeState()
        {
        }

        public void OnStateEnter(object usrData)
        {
        }

        public void OnStateLeave()
        {
        }

        public void OnStateOverride()
        {
        }

        public void OnStateResume()
        {
        }

        private void HandleBackBtnClick()
        {
        }
        
        private void HandleInviteButton(GameObject go)
        {
        }
    }
}
