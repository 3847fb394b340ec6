/*
 * Tests the hall's role showcase. Each test builds a camera with a turntable under it and eight
 * role nodes on the turntable, each node with a model child. The nodes go into ResourceManager's
 * shared RoleNodeContainer, and a SelectPlayerDriver sits on the turntable. The first test pages
 * through roles and checks which node is active, the turntable's yaw and the selected index. The
 * second test checks the role camera's return to the hall. Both clear the shared list, destroy the
 * camera and step a frame.
 */
using System.Collections.Generic;
using Assets.Scripts.Common;
using Assets.Scripts.Logical.Player;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class RunShowcaseTests
    {
        /// <summary>
        /// The hall showcase as its scene holds it: eight role places (two groups of four) on a
        /// turntable under the role camera.
        /// </summary>
        static GameObject MakeShowcase(List<RoleData> roles)
        {
            // The list belongs to the ResourceManager singleton, so nodes left by an earlier test
            // would shift the indices; clearing it makes roles[0..7] exactly these eight nodes.
            roles.Clear();
            GameObject camera = new GameObject("RoleCamera");
            GameObject turntable = new GameObject("Turntable");
            // Chaining camera, turntable and nodes lets GetComponentInChildren on the camera find
            // the driver on the turntable.
            turntable.transform.parent = camera.transform;
            for (int i = 0; i < 8; ++i)
            {
                GameObject node = new GameObject("RoleNode" + i);
                node.transform.parent = turntable.transform;
                GameObject model = new GameObject("Model");
                model.transform.parent = node.transform;
                roles.Add(new RoleData { GameObj = node, ModelObj = model });
            }
            // The driver's own transform is the turntable, so the yaw asserts below read the
            // turntable's rotation.
            turntable.AddComponent<SelectPlayerDriver>();
            return camera;
        }

        [Fact]
        public void ShowcasePagesToTheNextAndToARandomRole()
        {
            GameHost.Boot();
            List<RoleData> roles = ResourceManager.Instance.RoleNodeContainer;
            GameObject camera = MakeShowcase(roles);
            SelectPlayerDriver driver = camera.GetComponentInChildren<SelectPlayerDriver>();
            int shown = 0;
            driver.RoleInfoShowed = () => shown++;

            // The driver enters the role-show state before any paging transition.
            driver.Fsm.PerformTransition(SelectPlayerDriver.RoleSelectTransion.GotoRoleShow);
            driver.Fsm.PerformTransition(SelectPlayerDriver.RoleSelectTransion.GotoNextRole);
            Assert.Equal(SelectPlayerDriver.RoleSelectState.NextRole, driver.Fsm.GetCurrentState());
            Assert.True(roles[1].GameObj.activeSelf);
            Assert.False(roles[0].GameObj.activeSelf);
            Assert.Equal(1, ResourceManager.Instance.GetSelectedIndex());

            driver.RandomSelectRole(6);
            Assert.True(roles[6].GameObj.activeSelf);
            Assert.False(roles[1].GameObj.activeSelf);
            // Index 6 lies in the second group (4 to 7), which the test expects at a yaw of 180;
            // the first group (0 to 3) is expected at 0.
            Assert.Equal(180f, driver.transform.rotation.eulerAngles.y, 2);
            Assert.Equal(6, ResourceManager.Instance.GetSelectedIndex());

            // Next from a group's last role goes on to the next group's first, turning to that group.
            driver.RandomSelectRole(3);
            // Role 3 is the first group's last, so Next should land on 4 and turn to 180.
            driver.Fsm.PerformTransition(SelectPlayerDriver.RoleSelectTransion.GotoNextRole);
            Assert.True(roles[4].GameObj.activeSelf);
            Assert.Equal(180f, driver.transform.rotation.eulerAngles.y, 2);
            Assert.Equal(4, ResourceManager.Instance.GetSelectedIndex());

            // From the last group, a random role and the next one fade in the new role's group.
            driver.RandomSelectRole(7);
            // Role 7 is the last role, so Next wraps to 0 and the yaw returns to 0.
            driver.Fsm.PerformTransition(SelectPlayerDriver.RoleSelectTransion.GotoNextRole);
            Assert.True(roles[0].GameObj.activeSelf);
            Assert.Equal(0f, driver.transform.rotation.eulerAngles.y, 2);
            Assert.Equal(0, ResourceManager.Instance.GetSelectedIndex());
            // Six paging steps ran (next, random 6, random 3, next, random 7, next), so the
            // callback fires once per step and not for GotoRoleShow.
            Assert.Equal(6, shown);

            roles.Clear();
            // Destroy is deferred, so the frame below lets it take effect before the next test
            // boots.
            Object.Destroy(camera);
            GameHost.Frames(1);
        }

        [Fact]
        public void RoleCameraPlaysTheShowClipAndReturnsToTheHall()
        {
            GameHost.Boot();
            List<RoleData> roles = ResourceManager.Instance.RoleNodeContainer;
            GameObject camera = MakeShowcase(roles);
            SelectPlayerDriver driver = camera.GetComponentInChildren<SelectPlayerDriver>();
            UIRoleCameraController cameraController = camera.AddComponent<UIRoleCameraController>();
            driver.Fsm.PerformTransition(SelectPlayerDriver.RoleSelectTransion.GotoRoleShow);
            driver.RandomSelectRole(6);

            Animation show = roles[6].ModelObj.AddComponent<Animation>();
            show.clip = new AnimationClip { name = "show_role", length = 1f };
            // The clip is one second long at half speed, which lets the assert below show the
            // speed was reset.
            show["show_role"].speed = 0.5f;
            cameraController.RoleInfoGotoHall();
            // Going back to the hall should put the show clip back at normal speed.
            Assert.Equal(1f, show["show_role"].speed);
            Assert.False(driver.enabled);
            Assert.True(roles[6].GameObj.activeSelf);
            // Steps enough frames to cover the one-second clip at speed 1, plus two more.
            GameHost.Frames((int)(1f / Time.Step) + 2);
            // Once the clip has finished, every role node should be hidden.
            Assert.All(roles, role => Assert.False(role.GameObj.activeSelf));

            roles.Clear();
            Object.Destroy(camera);
            GameHost.Frames(1);
        }
    }
}
