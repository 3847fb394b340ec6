using System.Collections.Generic;
using Assets.Scripts.Logical.GameModule;
using Assets.Scripts.Logical.Pet;
using Assets.Scripts.Logical.Player;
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
        /// <summary>
        /// Taps the hall's classic mode button, as the player starts a run, and lets the server agree;
        /// the role's model is the runner.
        /// </summary>
        internal static void TapClassicMode()
        {
            // The role's model prefab does not ship, so the placeholder gets the runner's parts.
            GameObject prefab = (GameObject)Resources.Load("Model/Role/3");
            if (prefab.GetComponent<AlicePlayerController>() == null)
                RunPlayerTests.MakeRunner(prefab);
            HallMainTests.Click(HallMainTests.ShowHall().ClassicModeButton.gameObject);
            GameHost.Frames(4);
        }

        /// <summary>
        /// Ends the run's level, takes the pet out of play and drops the role's model.
        /// </summary>
        internal static void EndRun(Role role)
        {
            GameLevelModule.Instance.EndLevel();
            GameLevelModule.Instance.DestroyLevel();
            PetManager.Instance.CurrentPet.Unload();
            Object.Destroy(role.RoleObject);
            GameHost.Frames(1);
        }

        [Fact]
        public void ClassicModeButtonStartsTheRunWithTheRoleAndPetAndARefusedStartStartsNothing()
        {
            Role role = GameHost.Login();
            var exceptions = new List<string>();
            Application.LogCallback listen = (message, stack, type) => { if (type == LogType.Exception) exceptions.Add(message); };
            Application.logMessageReceived += listen;

            // A refused start loads nothing.
            GameServer.Instance.Errno[(ushort)MGROUP_CS_MSGID.SCMSG_LEVEL_START_RSP] = (uint)MGROUP_CS_ERR_LEVEL_CODE.CS_ERR_LEVEL_DATA_ERR;
            TapClassicMode();
            GameServer.Instance.Errno.Clear();
            Assert.Null(role.RoleObject);

            // The tap sends the classic mode's start; the server's agreement loads the role's model,
            // puts the current pet in play beside it and starts the level, which the hall hears of.
            int requests = GameServer.Instance.Requests.Count;
            int started = 0;
            HallUIScene.OnStartGame onStart = () => started++;
            HallUIScene.Instance.StartGameEvent += onStart;
            TapClassicMode();
            HallUIScene.Instance.StartGameEvent -= onStart;
            CSCltPkg start = GameHost.LastRequest(MGROUP_CS_MSGID.CSMSG_LEVEL_START_REQ);
            Assert.Same(start, GameServer.Instance.Requests[requests]);
            Assert.Equal((byte)MGROUP_CS_LEVEL_MODEL.CS_CLASSICAL_LEVEL_MODEL, start.stPkgData.stLevelStartReq.bLevelModel);
            GameObject prefab = (GameObject)Resources.Load("Model/Role/3");
            Assert.Equal(prefab.name + "(Clone)", role.RoleObject.name);
            Assert.Same(role.RoleObject.transform, role.RoleTransform);
            Assert.Same(role.RoleObject, PetManager.Instance.CurrentPet.Master);
            Assert.NotNull(GameLevelModule.Instance.CurrentLevel);
            Assert.Equal(1, started);

            // While the level runs with no runner, its trigger zone watches nothing.
            AlicePlayerController runner = AlicePlayerController.mInstance;
            AlicePlayerController.mInstance = null;
            GameHost.Frames(2);
            AlicePlayerController.mInstance = runner;
            Application.logMessageReceived -= listen;
            Assert.Empty(exceptions);
            EndRun(role);
        }
    }
}
