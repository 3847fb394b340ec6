/*
 * Checks that a friend monster in a run's bonus stage gets a friend icon plane under the Roles
 * child whose name matches the entity's serial id. One frame later the plane moves under the
 * snapshot anchor. After the monster's render dies, the plane is detached and parked off screen,
 * showing the next-stage friend's head, name and weekly score. The test adds the icon prefab's
 * widgets and the scene objects the icon needs before starting the run, then destroys them and
 * ends the run.
 */
using Assets.Scripts.Common;
using Assets.Scripts.Logical.Friend;
using Assets.Scripts.Logical.GameModule;
using Assets.Scripts.Logical.Player;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class RunFriendMonsterTests
    {
        /// <summary>
        /// Adds a child named name under model carrying a new T, so the later assertions can find
        /// each widget by that name.
        /// </summary>
        static void AddWidget<T>(Transform model, string name) where T : Component
        {
            GameObject go = new GameObject(name);
            go.transform.parent = model;
            go.AddComponent<T>();
        }

        [Fact]
        public void FriendIconFollowsTheMonsterAndShowsTheFriendWhenItDies()
        {
            Role role = GameHost.Login();
            GameObject iconPrefab = (GameObject)Resources.Load("UI/.Friend_Icon", typeof(GameObject));
            // The loaded prefab asset is changed in place, so this check keeps a second run in the
            // same process from adding another Model.
            if (iconPrefab.transform.Find("Model") == null)
            {
                Transform model = new GameObject("Model").transform;
                model.parent = iconPrefab.transform;
                AddWidget<UITexture>(model, "Head");
                AddWidget<UILabel>(model, "Name");
                AddWidget<UILabel>(model, "WeekStageScore");
            }
            Globals globals = new GameObject("RunGlobals").AddComponent<Globals>();
            globals.RolesParent = new GameObject("Roles").transform;
            // Named "42" to match the entity's SerialId set below; the plane is looked for under
            // this object.
            Transform owner = new GameObject("42").transform;
            owner.parent = globals.RolesParent;
            Transform anchor = new GameObject("EntityMonsterScreenSnapshotPos").transform;

            // The run, started from the hall, reaches its bonus stage.
            RunStartTests.TapClassicMode();
            GameLevelModule levels = GameLevelModule.Instance;
            levels.CreateLevel((uint)GameLevelModule.LevelType.CommonBonusTime);
            levels.ChangeLevel(GameLevelModule.LevelType.CommonBonusTime);

            GoldRush nextStage = LogicDataCenter.goldRushDataManager.GetNextStageFriendMonsterAward();
            // Clearing leaves the score added below as the only entry, so the shown name and score
            // must be its.
            nextStage.Scores.Clear();
            // Three characters of three UTF-8 bytes each: long enough in bytes to split, too short to split after 4.
            nextStage.Scores.Add(new GoldRush.Score { OpenId = "friend-1", NickName = "王小明", BestStageScore = 5000 });

            GameObject monster = new GameObject("FriendMonster");
            Entity entity = monster.AddComponent<Entity>();
            entity.SerialId = 42;
            entity.TheEntityData.EntityType = EntityDataType.FriendMonster;
            EntityRenderComponent render = monster.AddComponent<EntityRenderComponent>();
            render.RenderObject = new GameObject("FriendMonsterModel");
            new GameObject("Model").transform.parent = render.RenderObject.transform;
            entity.AuxNode = new LevelEntityAuxData.LevelEntityAuxNodeData
            {
                Go = monster,
                EntityCpt = entity,
                EntityComponentCpt = render,
                PD = new LevelEntityAuxData.FriendMonsterData { Account = "friend-1", Nickname = "Bob", HeadImg = "friend-1" },
                NodeData = new FriendData { UId = "friend-1", dwNtype = (uint)SiNType.gameFriend },
            };
            // The icon plane is expected one frame after these two calls.
            entity.Use(10, 20);
            entity.SetEntityVisible();

            GameHost.Frames(1);
            Transform plane = owner.Find(".FriendIconPlane");
            Assert.NotNull(plane);
            Assert.True(plane.gameObject.activeSelf);
            GameHost.Frames(1);
            Assert.Same(anchor, plane.parent);

            render.HasDead = true;
            Object.Destroy(render);
            GameHost.Frames(1);
            Assert.Null(plane.parent);
            // The detached plane sits at y -1000.
            Assert.Equal(new Vector3(0, -1000, 0), plane.position);
            Transform iconModel = plane.Find(".Friend_Icon/Model");
            Assert.NotNull(iconModel.Find("Head").GetComponent<UITexture>().mainTexture);
            // The expected name comes from the score entry, not from the aux data's "Bob"
            // nickname.
            Assert.Equal(TR.Value("string_godrush_friendtowin", "王小明"), iconModel.Find("Name").GetComponent<UILabel>().text);
            Assert.Equal(TR.Value("godrush_friendweekstagescore", 5000u), iconModel.Find("WeekStageScore").GetComponent<UILabel>().text);

            // Destroys the objects this test created, then ends the run.
            Object.Destroy(monster);
            Object.Destroy(globals.gameObject);
            Object.Destroy(anchor.gameObject);
            RunStartTests.EndRun(role);
        }
    }
}
