/*
 * Exercises friend logic after booting the shared game host: the avatar cache's memory, file and
 * download paths, the rank model's reset, photo shares, invitations, friend-award dialogs, hiding
 * a friend for the week, and the score gap to the next friend in a bonus level. Avatars are PNG
 * headers written to the temp folder and fetched through file URLs. Where a request is held
 * unanswered, a reply is pushed by hand or the timeout is waited out by running frames.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Assets.Scripts.Common;
using Assets.Scripts.Framework.Event;
using Assets.Scripts.Framework.NetWorkModule;
using Assets.Scripts.GameSystem;
using Assets.Scripts.Logical.Friend.FriendDetailInfo;
using Assets.Scripts.Logical.NewVersionReward;
using Assets.Scripts.Logical.Online;
using Assets.Scripts.Logical.Player;
using PlatformPlugin;
using Protocol;
using RESINFO;
using Assets.Scripts.Common.LoadModule;
using Assets.Scripts.Logical.Friend;
using Assets.Scripts.Logical.GameModule;
using Assets.Scripts.Logical.Rank;
using UnityEngine;
using Xunit;

using static Game.Tests.GameHost;

namespace Game.Tests
{
    public class FriendTests
    {
        // A PNG signature and header chunk: all that the engine stand-in reads of an image.
        static string AvatarUrl(string uin)
        {
            byte[] png = { 0x89, (byte)'P', (byte)'N', (byte)'G', 13, 10, 26, 10, 0, 0, 0, 13, (byte)'I', (byte)'H', (byte)'D', (byte)'R', 0, 0, 0, 40, 0, 0, 0, 40 };
            // The file is named after the uin, so calling again for the same uin overwrites only
            // that player's image.
            string path = Path.Combine(Path.GetTempPath(), uin + ".png");
            File.WriteAllBytes(path, png);
            return "file://" + path;
        }

        [Fact]
        public void FriendAvatarComesFromMemoryThenFileThenOneDownload()
        {
            GameHost.Boot();
            FriendImageManager images = FriendImageManager.Instance;
            // A fresh prefix keeps these uins apart from images that earlier tests left in the
            // shared manager and the friend folder.
            string run = Guid.NewGuid().ToString("N");
            var got = new List<Texture2D>();

            // A second request while the download runs joins it.
            images.RequestDownloadFriendImage(run + "0", AvatarUrl(run + "0"), (uin, image) => got.Add(image));
            // The load for the same uin comes while its download is pending; after one frame both
            // callbacks must have received the one texture.
            images.LoadFriendImage(run + "0", (uin, image) => got.Add(image));
            GameHost.Frames(1);
            Assert.Equal(2, got.Count);
            Assert.Equal(40, got[0].width);
            Assert.Same(got[0], got[1]);
            // The download also saves the image in the friend folder under the bare uin.
            Assert.True(File.Exists(PathHelper.FriendInfoFolder + run + "0"));

            // This load is answered from memory with no frame run, so got[2] can be checked at
            // once.
            images.LoadFriendImage(run + "0", (uin, image) => got.Add(image));
            Assert.Same(got[0], got[2]);

            // Past 30 images the least recently used one leaves memory; it is read back from its file.
            for (int batch = 0; batch < 3; batch++)
            {
                // Each batch queues ten new uins, then uin x, whose callback must already have run
                // with null before the frame that completes the batch.
                for (int i = 1; i <= 10; i++)
                    images.RequestDownloadFriendImage(run + (batch * 10 + i), AvatarUrl(run + (batch * 10 + i)), (uin, image) => { });
                images.RequestDownloadFriendImage(run + "x", AvatarUrl(run + "x"), (uin, image) => got.Add(image));
                Assert.Null(got[got.Count - 1]);
                GameHost.Frames(1);
            }
            // Thirty new uins and x have been loaded since uin 0 was last used, which makes 32
            // images in all. Uin 0 is the least recently used, so this load misses memory.
            images.LoadFriendImage(run + "0", (uin, image) => got.Add(image));
            int count = got.Count;
            GameHost.Frames(1);
            // The file read finishes within one frame and yields a new texture object, again 40
            // wide.
            Assert.Equal(count + 1, got.Count);
            Assert.NotSame(got[0], got[count]);
            Assert.Equal(40, got[count].width);
        }

        [Fact]
        public void RankModelResetClearsThePage()
        {
            GameHost.Boot();
            var model = new RankModel { FristRankIndex = 3, LastRankIndex = 12 };
            // Reset must bring both page bounds, here 3 and 12, back to 0.
            model.Reset();
            Assert.Equal(0, model.FristRankIndex);
            Assert.Equal(0, model.LastRankIndex);
        }

        [Fact]
        public void FriendSharesInvitesAndFriendAwardsRunFromTheModule()
        {
            GameHost.Boot();
            // The shares below go out after a QQ-platform login, with five frames given for it to
            // complete.
            OnlineModule.Instance.Login(WgPlatform.Platform.QqPlatid);
            GameHost.Frames(5);
            var shares = new List<string>();
            // Each FRIEND_SHARE_FINISH broadcast is recorded as "invite ok", so the list keeps the
            // order and outcome of every finished share.
            EventDispatcher.GetInstance().AddEvent(EventID.FRIEND_SHARE_FINISH, (Action<bool, bool>)((invite, ok) => shares.Add(invite + " " + ok)));

            // A photo share goes through the platform, whose answer reports whether it was an invitation.
            FriendModule.Instance.ShareToFriendPhoto("snapshot.jpg");
            GameHost.Frames(3);
            // The cancel flag makes the next share answer as cancelled; it goes back to 0
            // afterwards so later shares succeed.
            MsdkShare.ShareFlag = (int)WgPlatform.ShareFlag.QqUserCancel;
            FriendModule.Instance.ShareToPlatformPhoto("snapshot.jpg");
            GameHost.Frames(3);
            MsdkShare.ShareFlag = 0;
            // The friend photo share reports a successful invitation; the cancelled platform share
            // reports neither.
            Assert.Equal(new[] { "True True", "False False" }, shares);
            // Args[1] of the latest recorded platform call carries the photo path.
            Assert.Equal("snapshot.jpg", MsdkShare.Shares[MsdkShare.Shares.Count - 1].Args[1]);

            // An invitation of a new account first loads the new players' awards, then goes to a QQ
            // session, whose answer comes back as an invitation's.
            FriendModule.Instance.InviteFriend();
            // InviteFriend loads the new players' award data before any frame runs.
            Assert.NotNull(NewVersionRewardDataMgr.Instance.CurData);
            Assert.Equal("WGSendToQQPlugin", MsdkShare.Shares[MsdkShare.Shares.Count - 1].Function);
            Assert.Equal("2", MsdkShare.Shares[MsdkShare.Shares.Count - 1].Args[0]);
            GameHost.Frames(2);
            // The QQ session's answer arrives within two frames and is recorded as the third
            // share, a successful invitation.
            Assert.Equal("True True", shares[2]);

            // With 12 friends and the friend switch on, the award notification shows the award list,
            // then the milestone of the 10-friend row.
            GamePlayer.Instance.SwitchInfo = new CSDT_GAMESWITCH_INFO { ullFuncSwitchBits = 1UL << (int)FuncSwitchType.FUNCSWITCHTYPE_APPLECHECK_FRIENDINVITE };
            // The switch bit set just above turns the friend-invite function on; a count of 12
            // reaches both the 5-friend and the 10-friend rows.
            FriendModule.Instance.SetFriendCount(12);
            CSSvrPkg notify = new CSSvrPkg();
            notify.stHead.wMsgID = (ushort)MGROUP_CS_MSGID.SCMSG_FRIENDS_OWN_AWARD_NTF;
            // The notification carries no body; only its message ID is set.
            GameServer.Instance.Push(notify);
            GameHost.Frames(2);
            MessageBox awards = UIManager.Instance.FindDialog("500 coins for 5 friends");
            Assert.NotNull(awards);
            // Closing the award list with button "0" runs its closing delegate, and the milestone
            // dialog follows it.
            awards.ClosingDeleg(awards.Key, "0");
            MessageBox milestone = UIManager.Instance.FindDialog("friend_milestone_title");
            Assert.Equal("1000 coins for 10 friends", milestone.Content);
            milestone.ClosingDeleg(milestone.Key, "0");
            // Once the milestone is closed no other milestone dialog opens, so the 10-friend row
            // is shown once.
            Assert.Null(UIManager.Instance.FindDialog("friend_milestone_title"));
        }

        [Fact]
        public void HidingAFriendForTheWeekSendsTheRequestAndTheReplyRemovesTheFriend()
        {
            GameHost.Boot();
            // UIRoot supplies the toast panel whose label the success text is read from.
            UIRoot();
            NetworkModule.Instance.ConnectGameServer(new LoginConfig().GameServerAddresses[0], null);
            GameHost.Frames(2);
            // Adding friend-a directly gives the hide request a friend to remove.
            FriendModule.Instance.AddFriendData(new FriendData { UId = "friend-a" });

            FriendDetailInfoManager.Instance.OnUINotSeePlayerThisWeek("friend-a", null);
            MessageBox confirm = UIManager.Instance.FindDialog(TR.Value("dialog_fg_not_see_this_week_ensure"));
            // Button "1" confirms, and the request is read from the server's list before any frame
            // runs.
            confirm.ClosingDeleg(confirm.Key, "1");
            CSCltPkg request = GameServer.Instance.Requests[GameServer.Instance.Requests.Count - 1];
            // The open ID travels as UTF-8 bytes.
            Assert.Equal("friend-a", Encoding.UTF8.GetString(request.stPkgData.stSelfBlackListOpReq.szFriendOpenID));
            GameHost.Frames(1);
            Assert.Equal("Fg_Not_See_This_Week_Succ", UnityHelper.GetTheOnlyTrans().Find("NGUI/ToastPanel/Bg/Label").GetComponent<UILabel>().text);
            // After the reply, no dialog may remain under PreMsgBoxKey.
            Assert.Null(UIManager.Instance.FindDialog(UIManager.PreMsgBoxKey));
            var found = new List<bool>();
            FriendModule.Instance.TryToGetFriendData("friend-a", (data, ok) => found.Add(ok));
            // The lookup reports false exactly once, so the reply removed friend-a from the
            // module.
            Assert.Equal(new[] { false }, found);

            // A request that gets no answer ends in the dialog that restarts after disconnect.
            GameServer.Instance.Unanswered.Add((ushort)MGROUP_CS_MSGID.CSMSG_IGNORE_FRIEND_REQ);
            // Once confirmed, the request for friend-b is sent and held unanswered.
            FriendDetailInfoManager.Instance.OnUINotSeePlayerThisWeek("friend-b", null);
            confirm = UIManager.Instance.FindDialog(TR.Value("dialog_fg_not_see_this_week_ensure"));
            confirm.ClosingDeleg(confirm.Key, "1");
            // The message timeout divided by the engine step gives the frames until the request
            // expires; two more cover its handling. A 10 s timeout with a 0.02 s step, for
            // example, would run 502 frames.
            GameHost.Frames((int)(Network.KMsgTimeOut / Time.Step) + 2);
            // Clearing the held IDs lets requests in later tests be answered again.
            GameServer.Instance.Unanswered.Clear();
            MessageBox warning = UIManager.Instance.FindDialog("NetCommFromSvrWarning");
            Assert.Equal(TR.Value("net_pkg_timeout_with_reconnect"), warning.Content);
            // The timeout warning offers two buttons, in line with its reconnect text.
            Assert.Equal(2, warning.Buttons.Length);
        }
        [Fact]
        public void SurpassingAFriendInABonusLevelSetsTheGapAndSwapsTheIcon()
        {
            // Login returns the current role, which the run-ending helper needs.
            Role role = GameHost.Login();
            string run = Guid.NewGuid().ToString("N");
            Texture2D avatar = null;
            // Friend b's avatar is downloaded first, so it is already cached when b becomes the
            // surpass target.
            FriendImageManager.Instance.RequestDownloadFriendImage(run + "b", AvatarUrl(run + "b"), (uin, image) => avatar = image);
            GameHost.Frames(1);
            LogicDataCenter.goldRushDataManager.FriendList.Clear();
            // Friend a, rank 3 with 5000 points, is the only friend in the list and the first
            // surpass target.
            LogicDataCenter.goldRushDataManager.FriendList.Add(new GoldRush.Score { OpenId = run + "a", Rank = 3, NewScore = 5000 });
            LogicDataCenter.gameModeManager.MainFriendSurpass = new GoldRush.Score { OpenId = run + "a", Rank = 3, NewScore = 5000, OldScore = 5000 };
            GodRushDamageListManager gaps = LogicDataCenter.godRushDamageListManager;
            UITexture icon = GameObject.Find("FriendSurpassIcon").GetComponent<UITexture>();
            GameLevelModule levels = GameLevelModule.Instance;

            // A bonus level of the run: the friend is 1800 ahead; then a new target is passed and its icon shows.
            RunStartTests.TapClassicMode();
            levels.EndLevel();
            levels.CreateLevel((uint)GameLevelModule.LevelType.CommonBonusTime);
            levels.ChangeLevel(GameLevelModule.LevelType.CommonBonusTime);
            // The classic run is moved into a common bonus level, created, switched to and started
            // in that order.
            levels.StartLevel(null, null);
            LogicDataCenter.scoreManagerDataMgr.Score = 3200;
            // A score of 3200 against friend a's 5000 leaves a gap of 1800.
            Assert.Equal(1800, gaps.RelReachScoreRank);

            LogicDataCenter.gameModeManager.MainFriendSurpass = new GoldRush.Score { OpenId = run + "b", Rank = 4, NewScore = 6000, OldScore = 6000 };
            LogicDataCenter.scoreManagerDataMgr.Score = 5200;
            // With b at 6000 as the new target, a score of 5200 leaves a gap of 200.
            Assert.Equal(200, gaps.RelReachScoreRank);
            Assert.NotNull(avatar);
            // The surpass icon shows the very texture cached for b, not a fresh load.
            Assert.Same(avatar, icon.mainTexture);
            RunStartTests.EndRun(role);

            // The next run starts in its common level: the points it sets reach no surpass logic.
            RunStartTests.TapClassicMode();
            // The gap is zeroed by hand, so any update would show; a score of 3200 in the common
            // level must leave it at 0.
            gaps.SetRelReachScoreRank(0);
            LogicDataCenter.scoreManagerDataMgr.Score = 3200;
            Assert.Equal(0, gaps.RelReachScoreRank);
            RunStartTests.EndRun(role);
        }
    }
}
