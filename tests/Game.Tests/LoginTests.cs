using System.Text;
using Assets.Scripts.Framework.NetWorkModule;
using Assets.Scripts.Logical.Online;
using PlatformPlugin;
using Protocol;
using Xunit;

namespace Game.Tests
{
    public class LoginTests
    {
        static CSCltPkg LastLoginRequest()
        {
            return GameServer.Instance.Requests.FindLast(r => r.stHead.wMsgID == (ushort)MGROUP_CS_MSGID.CSMSG_ACCOUNT_LOGIN_REQ);
        }

        [Fact]
        public void LoginSignsInThenLogsInToTheGameServer()
        {
            GameHost.Boot();
            NetworkModule.Instance.Login = false;
            OnlineModule.Instance.Login(WgPlatform.Platform.QqPlatid);
            GameHost.Frames(5);
            Assert.True(NetworkModule.Instance.Login);
            CSPKG_ACCOUNT_LOGIN_REQ request = LastLoginRequest().stPkgData.stAccountLoginReq;
            Assert.Equal(GamePluginManager.OpenID, Encoding.UTF8.GetString(request.stClientInfo.szOpenId).TrimEnd('\0'));
            Assert.Equal((byte)WgPlatform.Platform.QqPlatid, request.stClientInfo.bPlatID);
            Assert.Equal(32, Encoding.UTF8.GetString(request.stOpenAuth.stPtk.szBuff).TrimEnd('\0').Length);
        }

        [Fact]
        public void FailedSignInTakesTheFailureBranch()
        {
            GameHost.Boot();
            CSCltPkg before = LastLoginRequest();
            NetworkModule.Instance.Login = false;
            GamePluginManager.AuthorizeFlag = (int)WgPlatform.LoginRetFlag.eFlag_Error;
            OnlineModule.Instance.Login(WgPlatform.Platform.Wxplatid);
            GameHost.Frames(5);
            GamePluginManager.AuthorizeFlag = 0;
            Assert.False(NetworkModule.Instance.Login);
            Assert.Same(before, LastLoginRequest());
        }
    }
}
