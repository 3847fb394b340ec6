/*
 * Runs guide control-flow functions through a one-function step and checks what they do to the
 * lobby, the role forms and the award request event. List builds a list view whose items sit 100
 * apart on x. RunStep wraps a function in a fresh ControlFlowStep, initializing the step before it
 * adds the function and runs it. The test needs GameHost.Boot to run first, and it uses
 * GameHost.Frames to advance the timed parts: the form swap, the dialog's removal and the delayed
 * award callback.
 */
using System.Collections.Generic;
using Assets.Scripts.Common;
using Assets.Scripts.Framework.Event;
using Assets.Scripts.Logical.ControlFlow;
using Assets.Scripts.Logical.ControlFlow.CFFunction;
using Assets.Scripts.Logical.Guide.Functions;
using Assets.Scripts.UI;
using RESINFO;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class GuideUiTests
    {
        /// <summary>
        /// Item i goes to x = 100 * i, so a list of 6 items runs from 0 to 500 and item 4 sits at
        /// 400.
        /// </summary>
        static UIListView List(Transform parent, string name, int items)
        {
            UIListView list = GameHost.Child(parent, name).AddComponent<UIListView>();
            for (int i = 0; i < items; i++)
                GameHost.Child(list.transform, "Item" + i).transform.localPosition = new Vector3(100f * i, 0f, 0f);
            return list;
        }

        static void RunStep(CFFunction function)
        {
            ControlFlowStep step = new ControlFlowStep();
            step.Initialize();
            step.AddFunction(function);
            step.RunStep();
        }

        [Fact]
        public void RoleInfoStepOpensTheRoleFormAndRoleAwardStepRequestsTheAward()
        {
            GameHost.Boot();
            // The role form's prefab as it ships: the role culture form, one item per role ID.
            GameObject prefab = (GameObject)GameObjectPool.Instance.Require("UGUI/Form/System/RoleCulture/Form_RoleInfo");
            // Five items, so role 4 has an item here; the last section removes it to check the
            // path with no item.
            prefab.AddComponent<UIRoleCulture>().rChild_fm = List(prefab.transform, "Roles", 5);
            // Nothing in the game creates the lobby: made here as the engine's scene load would.
            Scene_LOBBY lobby = new GameObject("Scene_LOBBY").AddComponent<Scene_LOBBY>();
            lobby.roleList = List(lobby.transform, "RoleList", 6);
            // A role-select form is shown before the step so the test can see it replaced.
            UIRoleSelectSys earlier = UIManager.Instance.ShowForm<UIRoleSelectSys>(new RESUIShowConfig { formPath = "UGUI/Form/System/Mail/Form_Mail.prefab" });

            RunStep(new GuideFunctionGoToRoleInfoUI());
            // -400 is minus item 4's x of 400, so the move brings that item to the list's origin.
            Assert.Equal(new Vector3(-400f, 0f, 0f), lobby.roleList.transform.localPosition);
            Assert.NotNull(UIManager.Instance.FindDialog("2003841979"));
            UIRoleCulture culture = UIManager.Instance.GetForm<UIRoleCulture>();
            // Both lookups return one object, so the new role culture form also answers as the
            // role-select form.
            Assert.Same(culture.gameObject, UIManager.Instance.GetForm<UIRoleSelectSys>().gameObject);
            GameHost.Frames(1);
            // Compared with == rather than Assert.Null, because a destroyed Unity object equals
            // null only through Unity's overloaded operator.
            Assert.True(earlier == null);
            GameHost.Frames(30);
            Assert.Null(UIManager.Instance.FindDialog("2003841979"));

            List<(Transform, byte)> requests = new List<(Transform, byte)>();
            System.Action<Transform, byte> onRequest = (form, role) => requests.Add((form, role));
            // Records each request's form transform and role byte. The handler is removed at the
            // end because the dispatcher instance outlives this test.
            EventDispatcher.GetInstance().AddEvent(EventTopicID.RequestTakeRoleAward_Info, onRequest);
            // The second step waits until the first one's callback runs, 0.25 s after its request.
            RunStep(new GuideFunctionGetRoleAlertDialog());
            // Runs while the first step is still waiting, so it adds no request of its own yet.
            RunStep(new GuideFunctionGetRoleAlertDialog());
            Assert.Equal(new[] { (culture.transform, (byte)4) }, requests);
            // Seven frames are not enough; the eighth brings the dialog and the second request.
            GameHost.Frames(7);
            Assert.Null(UIManager.Instance.FindDialog("2003841982"));
            Assert.Single(requests);
            GameHost.Frames(1);
            Assert.NotNull(UIManager.Instance.FindDialog("2003841982"));
            Assert.Equal(2, requests.Count);
            // Lets the pending wait finish before the item is removed.
            GameHost.Frames(8);

            // Without role 4's item nothing is requested.
            culture.rChild_fm.GetItem(4).SetParent(null);
            // With item 4 detached, this run must leave the request count at 2.
            RunStep(new GuideFunctionGetRoleAlertDialog());
            GameHost.Frames(8);
            Assert.Equal(2, requests.Count);
            EventDispatcher.GetInstance().RemoveEvent(EventTopicID.RequestTakeRoleAward_Info, onRequest);
        }
    }
}
