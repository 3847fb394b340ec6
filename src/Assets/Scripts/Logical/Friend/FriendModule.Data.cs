using System.Collections.Generic;
using Assets.Scripts.Common;
using Assets.Scripts.Logical.NewVersionReward;
using RESINFO;
using UnityEngine;

namespace Assets.Scripts.Logical.Friend
{
    public partial class FriendModule
    {
        /// <summary>
        /// The share texts for the platform the player signed in with.
        /// </summary>
        private ShareInfo ResData
        {
            get
            {
                switch (Object.FindObjectOfType<WgPlatform>().LastLoginPaPlatform)
                {
                    case WgPlatform.Platform.QqPlatid:
                        return _shareInfoConfig.GetShareInfo(FriendPlatformType.QQ);
                    case WgPlatform.Platform.Wxplatid:
                        return _shareInfoConfig.GetShareInfo(FriendPlatformType.WeChat);
                    case WgPlatform.Platform.Guest:
                        return _shareInfoConfig.GetShareInfo(FriendPlatformType.QQGuest);
                    default:
                        return _shareInfoConfig.GetShareInfo(FriendPlatformType.Max);
                }
            }
        }

        public void TryToRemoveFriendData(string uin)
        {
            _friendDatas.Remove(uin);
        }

        /// <summary>
        /// Loads the new players' awards of this version, then goes on with the invitation.
        /// </summary>
        private void LoadStateNewVersionData()
        {
            List<ResNewPlayerAward> rows = new List<ResNewPlayerAward>();
            IEnumerator<ResNewPlayerAward> enumerator = ResourceManager.GetResEnumerator<ResNewPlayerAward>();
            while (enumerator.MoveNext())
            {
                rows.Add(enumerator.Current);
            }
            NewVersionRewardDataMgr.Instance.CurData = rows.ToArray();

            OnInviteFriend();
        }

        /// <summary>
        /// Invites the platform friends with the platform's share texts; OnShareResponse then
        /// reports the share as an invitation.
        /// </summary>
        private void OnInviteFriend()
        {
            _isInviteFriend = true;

            ShareInfo info = ResData;
            Object.FindObjectOfType<WgPlatform>().InviteFriend(info.Title, info.Content, info.URL, info.MediaTag, info.ImagePath);
        }
    }
}
