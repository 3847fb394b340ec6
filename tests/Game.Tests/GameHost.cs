using System.Reflection;
using System.Linq;
using Assets.Scripts.Common;
using Assets.Scripts.Framework.NetWorkModule;
using Assets.Scripts.Logical.Online;
using Assets.Scripts.Logical.Player;
using PlatformPlugin;
using Protocol;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests
{
    /// <summary>
    /// Boots the game once per test run as run/ does: the Boot object on the Unity stand-in, a few frames.
    /// </summary>
    public static class GameHost
    {
        static bool _booted;

        public static void Boot()
        {
            if (!_booted)
            {
                _booted = true;
                new GameObject("Boot").AddComponent<global::Boot>();
            }
            Frames(3);
            // A message that an earlier test left unanswered holds its queue until it times out.
            for (int i = 0; i < 600 && MessageInFlight(); i++)
                EngineLoop.RunFrame();
        }

        static bool MessageInFlight()
        {
            const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;
            object queue = typeof(NetworkModule).GetField("_serialMsgQueue", Private).GetValue(NetworkModule.Instance);
            object network = typeof(NetworkModule).GetField("_network", Private).GetValue(NetworkModule.Instance);
            return (bool)typeof(CSMsgQueue).GetField("_isWaitingMsg", Private).GetValue(queue)
                || ((System.Collections.ICollection)typeof(Network).GetField("_mMsgInfo", Private).GetValue(network)).Count > 0;
        }

        /// <summary>
        /// Boots and connects to the game-server stand-in at the configured address.
        /// </summary>
        public static void Connect()
        {
            Boot();
            NetworkModule.Instance.ConnectGameServer(new LoginConfig().GameServerAddresses[0], null);
            Frames(2);
        }

        /// <summary>
        /// The last request of that message ID that reached the game-server stand-in.
        /// </summary>
        public static CSCltPkg LastRequest(MGROUP_CS_MSGID msgID)
        {
            return GameServer.Instance.Requests.FindLast(r => r.stHead.wMsgID == (ushort)msgID);
        }

        /// <summary>
        /// Boots and logs in with roles 1 and 3 (each with abilities 1 and 2), 3 the current one, which it returns; account, when
        /// given, fills the rest of the reply's account data.
        /// </summary>
        public static Role Login(System.Action<CSDT_NORMAL_RSP_INFO> account = null)
        {
            Boot();
            NetworkModule.Instance.Login = false;
            GameServer.Instance.Unanswered.Add((ushort)MGROUP_CS_MSGID.CSMSG_ACCOUNT_LOGIN_REQ);
            OnlineModule.Instance.Login(WgPlatform.Platform.QqPlatid);
            Frames(5);
            GameServer.Instance.Unanswered.Remove((ushort)MGROUP_CS_MSGID.CSMSG_ACCOUNT_LOGIN_REQ);
            CSSvrPkg reply = new CSSvrPkg();
            reply.stHead.wMsgID = (ushort)MGROUP_CS_MSGID.SCMSG_ACCOUNT_LOGIN_RSP;
            reply.stHead.wCltSeq = LastRequest(MGROUP_CS_MSGID.CSMSG_ACCOUNT_LOGIN_REQ).stHead.wCltSeq;
            CSDT_NORMAL_RSP_INFO normal = reply.stPkgData.stAccountLoginRsp.stRspContent.stNormalRsp;
            CSDT_ROLEINFO roles = normal.stRoleInfo;
            roles.bCurRoleID = 3;
            roles.bHaveRoleCnt = 2;
            roles.astHaveRoleData[0].bID = 1;
            roles.astHaveRoleData[1].bID = 3;
            foreach (ROLEDATA data in roles.astHaveRoleData.Take(2))
            {
                data.bAbilityCnt = 2;
                data.astAbility[0] = new CSDT_ABILITYDATA { bID = 1, bLevel = 1 };
                data.astAbility[1] = new CSDT_ABILITYDATA { bID = 2, bLevel = 1 };
            }
            if (account != null)
                account(normal);
            GameServer.Instance.Push(reply);
            Frames(2);
            Role role = GamePlayer.Instance.CurrentRole;
            Assert.NotNull(role);
            return role;
        }

        public static GameObject Child(Transform parent, string name)
        {
            var go = new GameObject(name);
            go.transform.parent = parent;
            return go;
        }

        /// <summary>
        /// The UI root as the UI prefab lays it out: a UI camera over a screen 1000 high, the toast
        /// panel and the loading mask.
        /// </summary>
        public static Transform UIRoot()
        {
            Transform ui = UnityHelper.GetTheOnlyTrans().Find(GameObjectPool.UI_NAME);
            if (ui != null)
                return ui;
            ui = Child(UnityHelper.GetTheOnlyTrans(), GameObjectPool.UI_NAME).transform;
            var cameraGo = Child(ui, "Camera");
            cameraGo.AddComponent<Camera>().depth = 5;
            cameraGo.AddComponent<UICamera>();
            var screen = Child(cameraGo.transform, "Screen").AddComponent<UIWidget>();
            screen.width = 1600;
            screen.height = 1000;
            var bg = Child(Child(ui, "ToastPanel").transform, "Bg");
            bg.AddComponent<UISprite>();
            var bgFade = bg.AddComponent<TweenAlpha>();
            bgFade.from = 0f;
            bgFade.to = 1f;
            var label = Child(bg.transform, "Label");
            label.AddComponent<UILabel>();
            var labelFade = label.AddComponent<TweenAlpha>();
            labelFade.from = 0f;
            labelFade.to = 1f;
            var mask = Child(ui, "LoadingMask");
            Child(mask.transform, "PromptGround");
            mask.SetActive(false);
            return ui;
        }

        public static void Frames(int count)
        {
            for (int i = 0; i < count; i++)
                EngineLoop.RunFrame();
        }
    }
}
