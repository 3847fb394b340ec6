/*
 * Drives sign-in from start to end against the GameServer object. The first test shapes the login
 * reply in a callback, then reads the player, pet, material, treasure, achievement, activity and
 * guide singletons to see each field arrive, and inspects the login request the client built. The
 * second test forces the platform authorization flag to an error and expects no new login request
 * and a false login flag. Both share static state: GameServer's Unanswered set and
 * GamePluginManager.AuthorizeFlag are put back after use so they do not leak into other tests.
 */
using System.Text;
using Assets.Scripts.Framework.NetWorkModule;
using Assets.Scripts.Logical.Achieve;
using Assets.Scripts.Logical.Activity;
using Assets.Scripts.Logical.GameMaterial;
using Assets.Scripts.Logical.Guide;
using Assets.Scripts.Logical.Online;
using Assets.Scripts.Logical.Pet;
using Assets.Scripts.Logical.Precious;
using Assets.Scripts.Logical.Player;
using PlatformPlugin;
using Protocol;
using Xunit;

namespace Game.Tests
{
    public class LoginTests
    {
        [Fact]
        public void LoginSignsInThenLogsInToTheGameServer()
        {
            // The reply carries the account: 120 money, 30 diamonds, level 2, 40 pet chips, main quest 1
            // with no condition, the owl pet (2), five of material 1, treasure 7 in the current role's
            // first slot, achievement 1 at level 2, activity 7 and system guides 1 and 4 finished.
            GuideTests.ConnectHoldingGuideReports();
            // Read before login so the later check compares an increase of 0.25 rather than an
            // absolute value that earlier state could have raised.
            float heartRecover = PreciousModule.Instance.ApplyStatus.HeartRecoverTimeReduce;
            GameHost.Login(account =>
            {
                account.stPlayerBaseInfo.dwMoney = 120;
                account.stPlayerBaseInfo.dwDiamond = 30;
                account.stPlayerBaseInfo.bLevel = 2;
                account.stChipInfo.wPetChipCnt = 40;
                account.stQuestInfo.stMainQuest.dwID = 1;
                account.stPetInfo.bPetCnt = 1;
                account.stPetInfo.astPetData[0].bID = 2;
                account.stMaterialPackage.bNum = 1;
                account.stMaterialPackage.astMaterial = new[] { new CSDT_MATERIAL { bID = 1, dwCount = 5 } };
                account.stPreciousPackage.wPreciousNum = 1;
                account.stPreciousPackage.astPrecious[0].bPreciousID = 7;
                // Equipping treasure 7 in this role's slot drives the HeartRecoverTimeReduce check
                // below.
                account.stRoleInfo.astHaveRoleData[1].bEquipSlotCnt = 1;
                account.stRoleInfo.astHaveRoleData[1].astEquipSlot[0] = new CSDT_EQUIP_SLOT { bPreciousID = 7 };
                account.stAchievementInfo.bCnt = 1;
                account.stAchievementInfo.astAchievementInfo[0].bLevel = 2;
                account.stAchievementInfo.astAchievementInfo[0].stCondData.bCondType = (byte)MGROUP_CS_CONDITION_TYPE.CS_COND_SUMLOGIN_DAYS;
                account.stActivityList.bNum = 1;
                account.stActivityList.astActivity = new[] { new CSDT_ACTIVITY { dwID = 7, bType = (byte)MGROUP_CS_ACTIVITY_TYPE.CS_HOLIDAY_ACTIVITY } };
                // Bits 1 and 4 of the first bitmap byte: 1<<1 | 1<<4 = 2 + 16 = 18, which marks
                // system guides 1 and 4 as finished.
                account.stSystemGuide.szGuideBitMap[0] = 1 << 1 | 1 << 4;
            });
            // Each assertion reads a different singleton, so a failure points at the module that
            // did not take its part of the reply.
            Assert.Equal(2, AchieveModule.Instance.AchieveEntitys[1].Level);
            Assert.NotNull(ActivityModule.Instance.GetActivity(7));
            Assert.True(NetworkModule.Instance.Login);
            Assert.NotNull(PetManager.Instance.GetPet(2));
            // Compared as one array in the order money, diamonds, level, pet chips, so a failure
            // shows all four values together.
            Assert.Equal(new[] { 120, 30, 2, 40 }, new[] { GamePlayer.Instance.Money, GamePlayer.Instance.Diamond, GamePlayer.Instance.Level, GamePlayer.Instance.PetChip });
            // Treasure 7's skill reduces the heart recovery time by a quarter.
            Assert.Equal(heartRecover + 0.25f, PreciousModule.Instance.ApplyStatus.HeartRecoverTimeReduce, 4);
            string change = null;
            // The callback records id, old count and new count; adding one to the five from login
            // should give "1:5>6".
            GameMain.Instance.Material.OnMaterialNumChange = (id, src, dst) => change = id + ":" + src + ">" + dst;
            GameMain.Instance.Material.AddMaterial(1, 1);
            Assert.Equal("1:5>6", change);
            // LastRequest returns the most recent request with this message id that the server
            // recorded, so this is the login request the client built.
            CSPKG_ACCOUNT_LOGIN_REQ request = GameHost.LastRequest(MGROUP_CS_MSGID.CSMSG_ACCOUNT_LOGIN_REQ).stPkgData.stAccountLoginReq;
            // The byte buffers are null-padded, so trailing zeros are trimmed before comparing
            // against the OpenID string.
            Assert.Equal(GamePluginManager.OpenID, Encoding.UTF8.GetString(request.stClientInfo.szOpenId).TrimEnd('\0'));
            Assert.Equal((byte)WgPlatform.Platform.QqPlatid, request.stClientInfo.bPlatID);
            // Only the token's length is checked: 32 characters once the padding is trimmed.
            Assert.Equal(32, Encoding.UTF8.GetString(request.stOpenAuth.stPtk.szBuff).TrimEnd('\0').Length);

            // The guides start: guide 2, which waits for guide 1, reports its finish and leaves no guide
            // running (4 is finished); a second login starts none again.
            Assert.True(GuideModule.Instance.IsSystemGuideFinish(1));
            // Taken before the second login so the final check proves that login sends no further
            // guide report.
            int reports = GuideTests.GuideReports().Count;
            // The last guide request carries wFlag 2, which is guide 2's finish report.
            Assert.Equal(2, GameHost.LastRequest(MGROUP_CS_MSGID.CSMSG_NEWER_GUIDE_REQ).stPkgData.stNewerGuideReq.stGuideData.stSystemGuide.wFlag);
            GameHost.Login();
            // Drops any held request ids so the held state does not carry into other tests.
            GameServer.Instance.Unanswered.Clear();
            Assert.True(NetworkModule.Instance.Login);
            Assert.Equal(reports, GuideTests.GuideReports().Count);
        }

        [Fact]
        public void FailedSignInTakesTheFailureBranch()
        {
            GameHost.Boot();
            // Captured before the attempt; Assert.Same at the end proves no new login request was
            // recorded.
            CSCltPkg before = GameHost.LastRequest(MGROUP_CS_MSGID.CSMSG_ACCOUNT_LOGIN_REQ);
            // Forced false so the final assertion cannot pass because of an earlier login.
            NetworkModule.Instance.Login = false;
            // With the platform reporting the error flag, OnlineModule.Login is expected to take
            // its failure branch.
            GamePluginManager.AuthorizeFlag = (int)WgPlatform.LoginRetFlag.eFlag_Error;
            OnlineModule.Instance.Login(WgPlatform.Platform.Wxplatid);
            // Five frames give any frame-driven sign-in step time to run before the checks.
            GameHost.Frames(5);
            // Reset before the asserts, so a failing assertion cannot leave the error flag set for
            // later tests.
            GamePluginManager.AuthorizeFlag = 0;
            Assert.False(NetworkModule.Instance.Login);
            Assert.Same(before, GameHost.LastRequest(MGROUP_CS_MSGID.CSMSG_ACCOUNT_LOGIN_REQ));
        }
    }
}
