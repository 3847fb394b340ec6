/*
 * Builds a runner by hand with the bones, attach points, capsule and animation controller that the
 * role's prefab provides, then checks how AlicePlayerController starts up. It also sends
 * AliceAnimationController text commands and checks their effect. MakeRunner creates the hierarchy
 * path by path with Child and runs one frame so the controller can set itself up. Behaviours reads
 * the controller's private behaviour list by reflection. The test boots the host before building
 * any runner.
 */
using System.Collections.Generic;
using System.Reflection;
using Assets.Scripts.Framework.Animation;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class RunPlayerTests
    {
        /// <summary>
        /// Shared spine prefix under Model/Root; several attach points hang below it.
        /// </summary>
        const string Spine = "BoneRoot/Bip001/Bip001 Pelvis/Bip001 Spine";

        /// <summary>
        /// A runner as its prefab holds it: the rig with its attach points, the capsule and the
        /// animation controller on the model.
        /// </summary>
        internal static AlicePlayerController MakeRunner(string name)
        {
            return MakeRunner(new GameObject(name));
        }

        /// <summary>
        /// Gives the object the runner's parts, as the role's model prefab has them.
        /// </summary>
        internal static AlicePlayerController MakeRunner(GameObject player)
        {
            Transform root = Child(player.transform, "Model/Root");
            Child(root, "Footing");
            // Child reuses existing segments, so this deep path and the shorter ones below share a
            // single spine chain.
            Child(root, Spine + "/Bip001 Spine1/Bip001 Spine2/Bip001 Neck/Bip001 L Clavicle/Bip001 L UpperArm/Bip001 L Forearm/Bip001 L Hand/AttachPoints/Hang");
            Child(root, Spine + "/AttachPoints/Punch");
            Child(root, Spine + "/AttachPoints/CropperPos");
            Child(root, Spine + "/AttachPoints/CropperFullscreenPos");
            player.AddComponent<CapsuleCollider>();
            player.transform.Find("Model").gameObject.AddComponent<AliceAnimationController>();
            AlicePlayerController controller = player.AddComponent<AlicePlayerController>();
            // The assertions on the cropper controller, the box collider and the behaviour list
            // depend on the setup done during this frame.
            GameHost.Frames(1);
            return controller;
        }

        static Transform Child(Transform parent, string path)
        {
            foreach (string part in path.Split('/'))
            {
                // A name with no slash makes Find search only direct children, so the path is
                // walked one segment at a time.
                Transform child = parent.Find(part);
                if (child == null)
                {
                    child = new GameObject(part).transform;
                    child.parent = parent;
                }
                parent = child;
            }
            return parent;
        }

        static List<PlayerBehaviorController> Behaviours(AlicePlayerController controller)
        {
            return (List<PlayerBehaviorController>)typeof(AlicePlayerController).GetField("_behaviorControllers", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(controller);
        }

        [Fact]
        public void RunnerStartsAndHandlesAnimationCommands()
        {
            GameHost.Boot();
            AlicePlayerController runner = MakeRunner("Runner");
            Transform root = runner.transform.Find("Model/Root");
            Assert.NotNull(root.Find(Spine + "/AttachPoints/CropperPos").GetComponent<CropperPointCtrler>());
            Assert.NotNull(runner.CustomBoxCollider);
            Assert.Contains(Behaviours(runner), c => c is JumpNController);

            AliceAnimationController animation = runner.GetComponentInChildren<AliceAnimationController>();
            foreach (string node in new[] { "Run_Left_1", "Run_Front_1", "Jump_Front_1" })
                animation.NodeManager[node] = new DStateNode(node);
            animation.cmdTest("BatchNodeStart");
            animation.BackNodes.Add("Run_Left_1");
            animation.BackNodes.Add("Jump_Front_1");
            // The commands are sent in mixed case, so the test expects case to be ignored; the
            // batch ends on its first back node and leaves the list empty.
            animation.cmdTest("batchnodeend");
            Assert.Equal("Run_Left_1", animation.CurrentNode.Name);
            Assert.Empty(animation.BackNodes);

            animation.context["HorizentalVelocity"] = 5.0;
            runner.ControllerData.MaxSpeed = 10f;
            runner.ControllerData.ForwardSpeedLerp = 0.4f;
            float[] durations = animation.CurrentNode.SpringInfo.Durations;
            durations[0] = 1f;
            durations[1] = 2f;
            durations[2] = 1f;
            animation.cmdTest("fixnodespeed");
            float[] speeds = animation.CurrentNode.AnimationSpeeds;
            // With a velocity of 5, a max speed of 10, a lerp of 0.4 and durations of 1, 2 and 1,
            // the expected speeds are 1/2.6, 0.8 and 1/2.6.
            Assert.Equal(1f / 2.6f, speeds[0], 4);
            Assert.Equal(0.8f, speeds[1], 4);
            Assert.Equal(1f / 2.6f, speeds[2], 4);

            animation.NodeStatePhase = 1;
            animation.cmdTest("lookfront");
            Assert.Equal("Run_Front_1", animation.CurrentNode.Name);
            Assert.Equal(1, animation.NodeStatePhase);
            runner.ControllerData.LookDirection = Vector3.left;
            animation.cmdTest("lookfront");
            // Lookfront keeps the phase and picks the node that fits LookDirection, so a left look
            // goes back to Run_Left_1.
            Assert.Equal("Run_Left_1", animation.CurrentNode.Name);

            animation.cmdTest("FinishKickGround::Punch_A");
            // The text after "::" is stored in lower case.
            Assert.Equal(new[] { "punch_a" }, runner.ControllerData.FinishKickGround);

            GlobalVariables.Instance.IsOwner = false;
            AlicePlayerController other = MakeRunner("OtherRunner");
            // IsOwner is global, so it is set back right after the second runner is built.
            GlobalVariables.Instance.IsOwner = true;
            Assert.Contains(Behaviours(other), c => c is OtherPlayerJumpNController);
            // An exact type check, so it still passes if the other player's controller derives
            // from JumpNController.
            Assert.DoesNotContain(Behaviours(other), c => c.GetType() == typeof(JumpNController));
            Object.Destroy(other.gameObject);
            GameHost.Frames(1);
        }
    }
}
