using System.Text;
using Assets.Scripts.Framework.NetWorkModule;
using Assets.Scripts.Logical.GameMaterial;
using Assets.Scripts.Logical.Guide;
using Assets.Scripts.Logical.Online;
using Assets.Scripts.Logical.Pet;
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
            // The reply carries the account: 120 money, 30 diamonds, level 2, main quest 1, the owl pet
            // (2), five of material 1 and system guide 1 finished.
            GuideTests.ConnectHoldingGuideReports();
            System.Action<CSDT_NORMAL_RSP_INFO> data = account =>
            {
                account.stPlayerBaseInfo.dwMoney = 120;
                account.stPlayerBaseInfo.dwDiamond = 30;
                account.stPlayerBaseInfo.bLevel = 2;
                account.stQuestInfo.stMainQuest.dwID = 1;
                account.stQuestInfo.stMainQuest.stCondData.bCondType = (byte)MGROUP_CS_CONDITION_TYPE.CS_COND_PASS_THROUGHLEVEL;
                account.stPetInfo.bPetCnt = 1;
                account.stPetInfo.astPetData[0].bID = 2;
                account.stMaterialPackage.bNum = 1;
                account.stMaterialPackage.astMaterial = new[] { new CSDT_MATERIAL { bID = 1, dwCount = 5 } };
                account.stSystemGuide.szGuideBitMap[0] = 1 << 1;
            };
            GameHost.Login(data);
            Assert.True(NetworkModule.Instance.Login);
            Assert.NotNull(PetManager.Instance.GetPet(2));
            Assert.Equal(new[] { 120, 30, 2 }, new[] { GamePlayer.Instance.Money, GamePlayer.Instance.Diamond, GamePlayer.Instance.Level });
            string change = null;
            GameMain.Instance.Material.OnMaterialNumChange = (id, src, dst) => change = id + ":" + src + ">" + dst;
            GameMain.Instance.Material.AddMaterial(1, 1);
            Assert.Equal("1:5>6", change);
            CSPKG_ACCOUNT_LOGIN_REQ request = GameHost.LastRequest(MGROUP_CS_MSGID.CSMSG_ACCOUNT_LOGIN_REQ).stPkgData.stAccountLoginReq;
            Assert.Equal(GamePluginManager.OpenID, Encoding.UTF8.GetString(request.stClientInfo.szOpenId).TrimEnd('\0'));
            Assert.Equal((byte)WgPlatform.Platform.QqPlatid, request.stClientInfo.bPlatID);
            Assert.Equal(32, Encoding.UTF8.GetString(request.stOpenAuth.stPtk.szBuff).TrimEnd('\0').Length);

            // The guides start: guide 2, which waits for guide 1, reports its finish; a second login
            // starts none again.
            Assert.True(GuideModule.Instance.IsSystemGuideFinish(1));
            int reports = GuideTests.GuideReports().Count;
            Assert.Equal(2, GameHost.LastRequest(MGROUP_CS_MSGID.CSMSG_NEWER_GUIDE_REQ).stPkgData.stNewerGuideReq.stGuideData.stSystemGuide.wFlag);
            GameHost.Login(data);
            GameServer.Instance.Unanswered.Clear();
            Assert.True(NetworkModule.Instance.Login);
            Assert.Equal(reports, GuideTests.GuideReports().Count);
        }

        [Fact]
        public void FailedSignInTakesTheFailureBranch()
        {
            GameHost.Boot();
            CSCltPkg before = GameHost.LastRequest(MGROUP_CS_MSGID.CSMSG_ACCOUNT_LOGIN_REQ);
            NetworkModule.Instance.Login = false;
            GamePluginManager.AuthorizeFlag = (int)WgPlatform.LoginRetFlag.eFlag_Error;
            OnlineModule.Instance.Login(WgPlatform.Platform.Wxplatid);
            GameHost.Frames(5);
            GamePluginManager.AuthorizeFlag = 0;
            Assert.False(NetworkModule.Instance.Login);
            Assert.Same(before, GameHost.LastRequest(MGROUP_CS_MSGID.CSMSG_ACCOUNT_LOGIN_REQ));
        }
    }
}
