using Assets.Scripts.Logical.Player;
using Assets.UIRawResources.Script.Hall.Main;
using Protocol;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// A run's start from the hall.
    /// </summary>
    public class RunStartTests
    {
        [Fact]
        public void ClassicModeButtonAsksTheServerToStartAndLoadsTheRolesModel()
        {
            Role role = GameHost.Login();
            HallMainViewImpl view = HallMainTests.ShowHall();
            int requests = GameServer.Instance.Requests.Count;
            Assert.Null(role.RoleObject);

            // The tap sends the classic mode's start; the server's agreement loads the role's model for the run.
            HallMainTests.Click(view.ClassicModeButton.gameObject);
            GameHost.Frames(4);
            CSCltPkg start = GameHost.LastRequest(MGROUP_CS_MSGID.CSMSG_LEVEL_START_REQ);
            Assert.Same(start, GameServer.Instance.Requests[requests]);
            Assert.Equal((byte)MGROUP_CS_LEVEL_MODEL.CS_CLASSICAL_LEVEL_MODEL, start.stPkgData.stLevelStartReq.bLevelModel);
            GameObject prefab = (GameObject)Resources.Load("Model/Role/3");
            Assert.Equal(prefab.name + "(Clone)", role.RoleObject.name);
            Assert.Same(role.RoleObject.transform, role.RoleTransform);
            Object.Destroy(role.RoleObject);
            GameHost.Frames(1);
        }
    }
}
