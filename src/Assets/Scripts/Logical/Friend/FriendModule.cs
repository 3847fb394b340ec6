/*
 * Holds the player's friend data, share texts and friend-count milestone awards, and sends shares
 * through the WgPlatform component. Initialize loads the share config and award table, registers
 * for share responses and listens for the server's own-award notice. That notice runs CheckAward,
 * which queues two dialogs in order: a friend award list, then the next unclaimed milestone that
 * the friend count has reached. Share results are rebroadcast as an event that also carries
 * whether the last share was an invite. Friend data is fetched through HideBridgeManager and
 * cached by UId.
 */
using System.Collections.Generic;
using System.IO;
using Assets.Scripts.Common;
using Assets.Scripts.Common.FunctionQueue;
using Assets.Scripts.Common.LoadModule;
using Assets.Scripts.Framework.NetWorkModule;
using Assets.Scripts.GameSystem;
using Assets.Scripts.Logical.Award;
using Assets.Scripts.Logical.NewVersionReward;
using Assets.Scripts.Logical.Online;
using Assets.Scripts.Logical.Player;
using Assets.Scripts.Logical.Store;
using Assets.Scripts.UI;
using Common;
using Protocol;
using UnityEngine;
using static WgPlatform;
using RESINFO;

namespace Assets.Scripts.Logical.Friend
{
    public partial class FriendModule : Singleton<FriendModule>
    {
        public delegate void DelegateFriendCountChange();

        public delegate void DelegateShareFinish(bool isInviteFriend, bool isSuccess);

        public delegate void DelegateGetFriendInfoCompleted(FriendData data, bool success);

        public DelegateFriendCountChange OnFriendCountChange = null;

        public DelegateShareFinish OnShareFinish = null;

        /// <summary>
        /// Keyed by UId. The first record for an id is kept, and later records with the same id are
        /// ignored.
        /// </summary>
        private readonly Dictionary<string, FriendData> _friendDatas = new Dictionary<string, FriendData>();
        
        /// <summary>
        /// A shared placeholder passed to callbacks when a lookup fails, so a failed lookup still
        /// hands back a non-null object.
        /// </summary>
        private static readonly FriendData EmptyFriendData = new FriendData();

        private ShareInfoConfig _shareInfoConfig;

        private int _totalFriendCount;

        //当前分享类型
        private bool _isInviteFriend;

        /// <summary>
        /// One flag per award row, indexed by award id minus 1: 0 means unclaimed and 1 means
        /// claimed.
        /// </summary>
        private List<int> _friendOwnAwardsState;

        private ResFriendAwardConfig[] _resFriendAwardConfig;

        public void Initialize()
        {
            _shareInfoConfig = new ShareInfoConfig();
            _shareInfoConfig.Initialize();
            LoadFriendAwardConfig();
            // FindObjectOfType looks up the WgPlatform in the scene. The same lookup is repeated
            // at each share call.
            Object.FindObjectOfType<WgPlatform>().RegisterShareResponseHandler(OnShareResponse);
            NetworkModule.Instance.AddListener((uint) MGROUP_CS_MSGID.SCMSG_FRIENDS_OWN_AWARD_NTF, OnNetMsgFriendsOwnAwardNotify);
        }

        public void ResetFriendModuleData()
        {
            FriendImageManager.Instance.ResetFriendImageCache();
        }

        public void LoadFriendAwardConfig()
        {
            List<ResFriendAwardConfig> rows = new List<ResFriendAwardConfig>();
            IEnumerator<ResFriendAwardConfig> enumerator = ResourceManager.GetResEnumerator<ResFriendAwardConfig>();
            while (enumerator.MoveNext())
            {
                rows.Add(enumerator.Current);
            }
            _resFriendAwardConfig = rows.ToArray();

            // The list is created only once, and each call appends one 0 per table row.
            if (_friendOwnAwardsState == null)
            { _friendOwnAwardsState = new List<int>(); }

            for (int i = 0; i < _resFriendAwardConfig.Length; ++i)
            {
                _friendOwnAwardsState.Add(0);
            }
        }

        public void UpdateOwnFriendAwardState(int id)
        {
            // id is 1-based, so award 1 marks index 0. An id of 0, or one above the list's length,
            // throws ArgumentOutOfRangeException.
            _friendOwnAwardsState[id - 1] = 1;
        }

        public void SetFriendCount(int friendCount)
        {
            // Only stored here. CheckAward reads it to choose the milestone.
            _totalFriendCount = friendCount;
        }

        public void AddFriendData(FriendData data)
        {
            if (!_friendDatas.ContainsKey(data.UId))
            {
                _friendDatas.Add(data.UId, data);
            }
        }

        public void TryToGetFriendData(string uin, DelegateGetFriendInfoCompleted callback)
        {
            // On success, the data is added to the cache and the callback gets the cached record
            // for uin, which is the earlier record if that id was already cached. The fetched
            // data's UId must equal uin, or the lookup throws KeyNotFoundException.
            HideBridgeManager.TryToGetFriendData(uin,(gotData)=>{
                if (gotData!=null)
                {
                    AddFriendData(gotData);
                    if (callback!=null)
                    {
                        callback(_friendDatas[uin],true);
                    }
                }else{
                    if (callback!=null)
                    {
                        callback(EmptyFriendData,false);
                    }
                }
            });
        }

        private void OnNetMsgFriendsOwnAwardNotify(CSMsgResult result, CSSvrPkg msg, CSCltPkg sendMsg)
        {
            CheckAward();
        }

        public void OnShareResponse(WgPlatform.ShareFlag shareFlag)
        {
            // Reports whether the share was an invite, taken from the flag that the last share
            // call set, and whether the platform reported success.
            Framework.Event.EventDispatcher.GetInstance().Broadcast<bool, bool>(EventID.FRIEND_SHARE_FINISH, _isInviteFriend, shareFlag == ShareFlag.Succ);
        }

        private void OnWantShareAction()
        {
            Framework.Event.EventDispatcher.GetInstance().Broadcast(EventID.FRIEND_SHARE_WANT_ACTION);
        }

        private void SharePhotoToWeixin(WechatScene scene, string snapshot)
        {
            TimerManager.SetTimeOut(0, () => { Object.FindObjectOfType<WgPlatform>().SendToWeixinWithPhoto(scene, ResData.MediaTag, snapshot); });
        }

        public void SharePhotoToQQ(QQScene scene, string snapshot)
        {
            TimerManager.SetTimeOut(0, () => { Object.FindObjectOfType<WgPlatform>().SendToQQWithPhoto(scene, snapshot); });
        }

        public void ShareToFriendPhoto(string fileName)
        {
            _isInviteFriend = true;

            // Only QQ and WeChat logins share. Any other platform does nothing, though the invite
            // flag has already been set.
            switch (Object.FindObjectOfType<WgPlatform>().LastLoginPaPlatform)
            {
                case Platform.QqPlatid:
                    // Sharing to a friend goes to a chat session on either platform.
                    // ShareToPlatformPhoto uses QZone or the WeChat timeline instead.
                    SharePhotoToQQ(QQScene.QQScene_Session, fileName);
                    break;

                case Platform.Wxplatid:
                    SharePhotoToWeixin(WechatScene.WechatScene_Session, fileName);
                    break;
            }
        }

        public void ShareToPlatformPhoto(string fileName)
        {
            _isInviteFriend = false;

            switch (Object.FindObjectOfType<WgPlatform>().LastLoginPaPlatform)
            {
                case Platform.QqPlatid:
                    SharePhotoToQQ(QQScene.QQScene_QZone, fileName);
                    break;

                case Platform.Wxplatid:
                    SharePhotoToWeixin(WechatScene.WechatScene_Timeline, fileName);
                    break;
            }
        }

        public void InviteFriend()
        {
            // Players created on or after the reward start date load the new-version data first
            // when none is loaded. Every other case goes straight to OnInviteFriend.
            if (GamePlayer.Instance.CreateTime >= NewVersionRewardDataMgr.Instance.StartDate
                && NewVersionRewardDataMgr.Instance.CurData == null)
            {
                LoadStateNewVersionData();
                return;
            }
            else if (NewVersionRewardDataMgr.Instance.CurData != null)
            {
                OnInviteFriend();
                return;
            }

            OnInviteFriend();
        }

        public void ShareInfoToFriend(string account, ShareType shareType)
        {
            if (string.IsNullOrEmpty(account) == true)
            {
                return;
            }

            ShareInfo info;
            info.Title = ResData.Title;
            info.Content = ResData.Content;
            info.URL = ResData.URL;
            info.MediaTag = ResData.MediaTag;
            // Only the file name of ResData.ImagePath is kept, placed under PathHelper.TempPath.
            info.ImagePath = PathHelper.TempPath + Path.GetFileName(ResData.ImagePath);
            info.MediaId = ResData.MediaId;

            Object.FindObjectOfType<WgPlatform>().SendToPlatformFriend((int) shareType, account, info.Title, info.Content, info.URL, info.ImagePath, info.Title, info.MediaTag, info.MediaId);
        }

        #region 好友里程碑
        private void CheckAward()
        {
            // Both dialogs depend on the function returned by GetNewOpenFunction being enabled.
            IFunction curFunction = FunctionOpenConfig.Instance.GetNewOpenFunction();

            if (curFunction.IsFuncEnabled())
            {
                // Each queued function calls completeCallback when its dialog is dismissed, or at
                // once when it has nothing to show.
                var workQueue = new FunctionQueue();

                // Check if the friend award totally be get
                workQueue.PushFunction((completeCallback) =>
                {
                    AwardLayout awardLayout = new AwardLayout();

                    var awardFriendProcessor = new AwardFriendProcessor();
                    awardFriendProcessor.InitAwardProcessor();
                    var provider = new AwardFriendProvider();
                    // The provider gets the total friend count before the layout builds the award
                    // list.
                    provider._curFriendCount = _totalFriendCount;
                    awardFriendProcessor.SetProvider(provider);

                    awardLayout.AddAwardProcessor(awardFriendProcessor);
                    var awardList = awardLayout.GetAwardList();

                    // Only the first award key is shown. Dismissing it also starts
                    // PlatformHelper's own-award flow.
                    if (awardList.Count > 0)
                    {
                        UIManager.Instance.CreateNewDialog(awardList[0], (key, btnName) =>
                        {
                            UIManager.Instance.RemoveDialog(awardList[0]);
                            PlatformHelper.StartFriendsOwnAwards();

                            completeCallback();
                        });
                    }
                    else
                        completeCallback();
                });

                // Get Ward ID
                workQueue.PushFunction((completeCallback) =>
                {
                    bool findWard = false;
                    int wardID = 0;

                    // Row 0's count is the first threshold. Below it, no milestone is looked for.
                    if (_totalFriendCount >= _resFriendAwardConfig[0].dwFriendNum)
                    {
                        // Each reached row whose id is positive and still unclaimed overwrites
                        // wardID, so the last such row in table order wins. Example: rows with ids
                        // 1, 2 and 3 needing 10, 20 and 50 friends, with 25 friends and none
                        // claimed, give wardID 2.
                        foreach (var config in _resFriendAwardConfig)
                        {
                            if (_totalFriendCount >= config.dwFriendNum)
                            {
                                if (0 >= config.bID)
                                {
                                    continue;
                                }

                                if (1 == _friendOwnAwardsState[(int)config.bID - 1])
                                {
                                    continue;
                                }

                                wardID = (int)config.bID;
                                findWard = true;
                            }
                        }
                    }

                    // The milestone is marked claimed before its dialog shows.
                    if (findWard)
                        this.UpdateOwnFriendAwardState(wardID);

                    // The description is read from row wardID - 1, so award ids must match their
                    // row positions.
                    if (findWard && wardID > 0 && wardID <= _resFriendAwardConfig.Length)
                    {

                        UIManager.Instance.CreateNewDialog(
                            TR.Value("friend_milestone_title"), // Title
                            Util.GetStringByBytes(_resFriendAwardConfig[wardID - 1].szAwardDesc), // Content
                            new[] {TR.Value("friend_milestone_confirm")}, // Button Text
                            (key, btnName) =>
                            {
                                // Only button "0" removes the dialog and calls completeCallback.
                                if (btnName == "0")
                                {
                                    UIManager.Instance.RemoveDialog(key);
                                    
                                    completeCallback();
                                }
                            },
                            null); // Image
                    }
                    else
                        completeCallback();
                });

                workQueue.Start(null);
            }
        }
        #endregion
    }
}
