using System.Linq;
using System.Reflection;
using Assets.Scripts.Framework.Animation;
using Assets.Scripts.Logical.Pet;
using Assets.Scripts.Logical.Player;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The pet in a run: its states and its destroy-monster skill, with the current role from the
    /// login reply.
    /// </summary>
    public class RunPetTests
    {
        /// <summary>
        /// Logs in owning the pet at level 1, selects it and starts a run from the hall's classic
        /// mode button.
        /// </summary>
        static Role LoginAndRun(uint petId)
        {
            Role role = GameHost.Login(account =>
            {
                account.stPetInfo.bPetCnt = 1;
                account.stPetInfo.astPetData[0].bID = (byte)petId;
                account.stPetInfo.astPetData[0].bLevel = 1;
            });
            PetManager.Instance.SelectPetReq(petId);
            GameHost.Frames(2);
            RunStartTests.TapClassicMode();
            Assert.Same(AlicePlayerController.mInstance, role.RoleObject.GetComponent<AlicePlayerController>());
            return role;
        }

        static bool Shown(RolePet pet)
        {
            return ((GameObject)typeof(RolePet).GetField("_petGamePlayObject", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(pet)).activeSelf;
        }

        [Fact]
        public void PetFollowsTheRolePausesAndCarriesItToTheRevivePosition()
        {
            Role role = LoginAndRun(2);
            RolePet pet = PetManager.Instance.CurrentPet;
            Assert.Equal(2u, pet.ID);
            Assert.Same(role.RoleObject, pet.Master);

            // A bonus stage and the role's death hide the pet; leaving the bonus shows it again.
            pet.EnterBonus();
            Assert.False(Shown(pet));
            pet.LeaveBonus();
            Assert.True(Shown(pet));
            pet.Dead();
            Assert.False(Shown(pet));
            pet.LeaveBonus();

            // Out of play, the skill's fly pet takes the role to the revive position.
            pet.InitializeSkills();
            pet.Unload();
            bool highest = false, completed = false;
            pet.Revive(new Vector3(7, 4, 0), () => highest = true, () => completed = true, true);
            GameHost.Frames(2);
            Assert.True(highest);
            Assert.True(completed);
            Assert.Equal(new Vector3(7, 4, 0), role.RoleTransform.position);
            RunStartTests.EndRun(role);
        }

        /// <summary>
        /// A level entity of the type at the position, as the level places it.
        /// </summary>
        static Entity Place(RESINFO.EntityType type, float x, float y)
        {
            int id = LevelEntityAuxData.AddRuntimeEntity(new Vector3(x, y, 0), 1, 900, 0, 0, false, -1);
            Entity entity = Object.FindObjectsOfType<Entity>().First(e => e.AuxNode != null && e.AuxNode.entityInstanceID == id);
            entity.EtyType = type;
            return entity;
        }

        [Fact]
        public void DestroyMonsterSkillKillsWhatIsInRangeAndDropsABomb()
        {
            Role role = LoginAndRun(4);
            role.RoleTransform.position = new Vector3(-10, 0, 0);
            GameObject piecePrefab = (GameObject)Resources.Load("Model/Piece/PTBomb", typeof(GameObject));
            if (piecePrefab.GetComponent<DAnimationController>() == null)
                piecePrefab.AddComponent<DAnimationController>().NodeManager[DCharacterState.AniBomb] = new DStateNode(DCharacterState.AniBomb);

            Entity monster = Place(RESINFO.EntityType.NormalMonster, 2, 0);
            monster.gameObject.AddComponent<MonsterController>()._hp = 5;
            Entity boss = Place(RESINFO.EntityType.NormalMonster, 1, 0);
            boss.gameObject.AddComponent<MonsterController>()._hp = 5;
            LevelManager.BossContainer = new FrameIdContainer { boss.AuxNode.entityInstanceID };
            Entity farMonster = Place(RESINFO.EntityType.NormalMonster, 20, 0);
            farMonster.gameObject.AddComponent<MonsterController>()._hp = 5;
            Entity barrel = Place(RESINFO.EntityType.Placement, 4, 0);
            barrel.gameObject.AddComponent<BoomController>();
            Entity crate = Place(RESINFO.EntityType.Placement, 4, 1);
            Entity trap = Place(RESINFO.EntityType.DamgeItem, 5, 0);
            trap.gameObject.AddComponent<BoomController>();
            Entity farTrap = Place(RESINFO.EntityType.DamgeItem, 30, 0);
            farTrap.gameObject.AddComponent<BoomController>();

            // Pet 4's skill at its level 1: kill range 6 and trigger range 3 (parameters 4 and 5), effect 501 (parameter 6).
            RolePet pet = PetManager.Instance.CurrentPet;
            pet.InitializeSkills();

            // Nothing is within the trigger range until the role runs up to the monsters.
            GameHost.Frames(2);
            Assert.True(monster.IsAlive());
            role.RoleTransform.position = Vector3.zero;
            GameHost.Frames(1);
            Assert.False(monster.IsAlive());
            Assert.False(barrel.IsAlive());
            Assert.False(trap.IsAlive());
            Assert.True(boss.IsAlive());
            Assert.True(crate.IsAlive());
            Assert.True(farMonster.IsAlive());
            Assert.True(farTrap.IsAlive());
            Assert.Contains(Object.FindObjectsOfType<Transform>(), t => t.name == "501(Clone)" && t.localScale == new Vector3(6, 6, 6));

            // About a third of a second later the pet drops a bomb piece that plays its bomb node.
            Assert.DoesNotContain(Object.FindObjectsOfType<DAnimationController>(), a => a.name.StartsWith("PTBomb_"));
            GameHost.Frames((int)(0.33f / Time.Step) + 2);
            DAnimationController bomb = Object.FindObjectsOfType<DAnimationController>().Single(a => a.name.StartsWith("PTBomb_"));
            Assert.Equal(DCharacterState.AniBomb, bomb.CurrentNode.Name);

            pet.EnablePetSkill = false;
            LevelManager.BossContainer = null;
            foreach (Entity e in new[] { boss, crate, farMonster, farTrap })
                e.ForceKill(role);
            Object.Destroy(bomb.gameObject);
            RunStartTests.EndRun(role);
        }
    }
}
