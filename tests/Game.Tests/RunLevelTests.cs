/*
 * Drives the game level module and two entity scripts through real frames after a login or boot.
 * The tests cover level changes and the start and end events, a pickup that stays and then flies
 * to the player, and an explosion that scatters copies of an entity. Each test ends its run or
 * destroys what it made, so later tests start from a clean scene.
 */
using System.Collections.Generic;
using Assets.Scripts.Framework.CustomCollisionModule;
using Assets.Scripts.Logical.GameModule;
using Assets.Scripts.Logical.Player;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class RunLevelTests
    {
        [Fact]
        public void LevelChangeAndGameStartEndAreRaised()
        {
            Role role = GameHost.Login();
            GameLevelModule levels = GameLevelModule.Instance;
            int started = 0, ended = 0;
            levels.OnGameStart += () => started++;
            levels.OnGameEnd += () => ended++;
            RunStartTests.TapClassicMode();
            // The first recorded change starts from Common, so the test expects CreateLevel to
            // leave Common as the current level.
            levels.CreateLevel((uint)GameLevelModule.LevelType.CommonBonusTime);
            var common = levels.CurrentLevel;
            List<string> changes = new List<string>();
            GameLevelModule.OnGameLevelChanged onChanged = (from, to) => changes.Add(from + ">" + to);
            // GameLevelModule.Instance is shared across tests, so this handler is removed again
            // once the changes are recorded.
            levels.OnGameLevelChangedEvent += onChanged;

            levels.ChangeLevel(GameLevelModule.LevelType.CommonBonusTime);
            Assert.NotSame(common, levels.CurrentLevel);
            levels.ChangeLevel(GameLevelModule.LevelType.Qte);
            // The expected list has no Qte entry, so a switch to Qte must raise no change event,
            // while the return to Common raises one.
            levels.ChangeLevel(GameLevelModule.LevelType.Common);
            levels.OnGameLevelChangedEvent -= onChanged;

            Assert.Same(common, levels.CurrentLevel);
            Assert.Equal(new[] { "Common>CommonBonusTime", "CommonBonusTime>Common" }, changes);
            // One start, raised by TapClassicMode before the level changes; the end count is only
            // checked after EndRun.
            Assert.Equal(1, started);
            RunStartTests.EndRun(role);
            Assert.Equal(1, ended);
        }

        [Fact]
        public void PickupSpawnsColliderStaysAndFliesBackToThePlayer()
        {
            Role role = GameHost.Login();
            RunStartTests.TapClassicMode();
            AlicePlayerController player = AlicePlayerController.mInstance;
            // The player is moved well away from the pickup before the pickup is built.
            player.transform.position = new Vector3(50, 0, 0);
            GameObject colliderPrefab = (GameObject)Resources.Load("Model/Skill/SimpleEntityCollider", typeof(GameObject));
            // EntitySimpleCollider is expected to create its CustomCollider from this prefab and
            // parent it to the player, so the prefab needs the point collider.
            if (colliderPrefab.GetComponent<CustomPointCollider>() == null)
                colliderPrefab.AddComponent<CustomPointCollider>();

            GameObject pickup = new GameObject("Pickup");
            pickup.transform.position = new Vector3(3, 1, 0);
            EntityComponent entity = pickup.AddComponent<EntityComponent>();
            entity.CenterOffsetHeight = 0.5f;
            EntitySimpleCollider simpleCollider = pickup.AddComponent<EntitySimpleCollider>();
            EntityToFroMoveScript move = pickup.AddComponent<EntityToFroMoveScript>();
            Assert.NotNull(simpleCollider.CustomCollider);
            Assert.Same(player.transform, simpleCollider.CustomCollider.transform.parent);

            move.SendMessage(EntityToFroMoveScript.MoveMessage.Start);
            Assert.Equal(LayerMask.NameToLayer("PickupLevelItem"), pickup.layer);
            // The collider height follows the entity's CenterOffsetHeight of 0.5.
            Assert.Equal(0.5f, simpleCollider.CustomCollider.CCHeight);
            // The 0.49 s margin keeps this wait just short of StayTime plus half a second, with
            // two frames of slack; at a 0.02 step and a StayTime of 1 that is 74 + 2 frames.
            GameHost.Frames((int)((0.49f + move.StayTime) / Time.Step) + 2);
            Assert.NotSame(player.transform, pickup.transform.parent);
            GameHost.Frames((int)(0.5f / Time.Step) + 2);
            // After another half second the pickup has reached the player and is reparented at the
            // player's origin.
            Assert.Same(player.transform, pickup.transform.parent);
            Assert.Equal(Vector3.zero, pickup.transform.localPosition);
            Object.Destroy(pickup);
            RunStartTests.EndRun(role);
        }

        [Fact]
        public void ExplosionScattersCopiesInTwoArcs()
        {
            GameHost.Boot();
            GameObject coin = (GameObject)Resources.Load("Model/Entity/7001", typeof(GameObject));
            if (coin.GetComponent<EntityComponent>() == null)
                coin.AddComponent<EntityComponent>();
            GameObject monster = new GameObject("ExplodingMonster");
            monster.transform.localPosition = new Vector3(10, 0, 0);
            ExplodeEntityScript explode = monster.AddComponent<ExplodeEntityScript>();
            explode.SectorMinAngle = 0f;
            // An arc from 0 to π/2 radians puts every copy in the quadrant where both x and z are
            // non-negative, as checked below.
            explode.SectorMaxAngle = Mathf.PI / 2;
            explode.SectorMinRadius = 2f;
            explode.SectorMaxcRadius = 4f;
            explode.FlyToDestTime = 0.5f;
            explode.MaxcEntityInArc = 1;
            // Entity 7001 with a count of 3 gives three clones named "7001(Clone)".
            explode.InitExplodeConfiger(new Dictionary<uint, uint> { { 7001, 3 } });

            explode.StartExplode();
            EntityComponent[] copies = System.Array.FindAll(Object.FindObjectsOfType<EntityComponent>(), c => c.name == "7001(Clone)");
            Assert.Equal(3, copies.Length);
            // FlyToDestTime is 0.5 s, so two frames past it every copy has landed.
            GameHost.Frames((int)(0.5f / Time.Step) + 2);
            foreach (EntityComponent copy in copies)
            {
                Vector3 offset = copy.transform.localPosition - monster.transform.localPosition;
                Assert.Equal(0f, offset.y, 3);
                // The distance in the x–z plane must lie within the 2 to 4 radius range, with a
                // small tolerance.
                Assert.InRange((float)System.Math.Sqrt(offset.x * offset.x + offset.z * offset.z), 1.999f, 4.001f);
                Assert.True(offset.x >= -0.001f && offset.z >= -0.001f);
                Assert.Equal(LayerMask.NameToLayer("LevelItem"), copy.gameObject.layer);
                Object.Destroy(copy.gameObject);
            }
            Object.Destroy(monster);
            // Unity only destroys objects at the end of a frame, so one frame is run before the
            // next test.
            GameHost.Frames(1);
        }
    }
}
