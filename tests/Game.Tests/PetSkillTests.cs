using System.Linq;
using System.Reflection;
using Assets.Scripts.Common.Security.BaseDataTypes;
using Assets.Scripts.Logical.Pet;
using Assets.Scripts.Logical.Pet.Skill;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// Pet skills and abilities in a run, booted as run/ does.
    /// </summary>
    public class PetSkillTests
    {
        static T Field<T>(object o, string name)
        {
            for (System.Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
                if (f != null)
                    return (T)f.GetValue(o);
            }
            return default(T);
        }

        static PetSkill Create(RolePet pet, SkillEffect effect)
        {
            var row = new RESINFO.ResPetSkill { iType = (int)effect, iBaseNumParam1 = 1, iBaseNumParam2 = 2, iBaseNumParam3 = 3 };
            PetSkill skill = PetSkillFactory.CreateSkillAbility(effect);
            skill.Initialize(pet, new PetSkillDesc(row));
            return skill;
        }

        [Fact]
        public void PetSkillsAndAbilitiesRunInALevel()
        {
            GameHost.Boot();
            var pet = new RolePet();
            pet.Create(2, false, 1);

            // The item change skill reads its lists for level 1 from "3-5#7#".
            PetSkill create = Create(pet, SkillEffect.CreateLevelItem);
            create.SkillUpgraded(1);
            Assert.Equal(new[] { 3, 5, 7 }, Field<IntCrypto[]>(create, "_candidateList").Select(i => i.Value));
            Assert.Equal(new[] { 3, 7 }, Field<IntCrypto[]>(create, "_toBeList").Select(i => i.Value));
            Assert.Equal(2000f, ((CreateItemSkill)create).Interval.Value);
            create.Enable = true;

            // The second one adds its running effect and removes it again.
            PetSkill create2 = Create(pet, SkillEffect.CreateLevelItem2);
            Assert.NotEqual(0u, Field<uint>(create2, "_runningEff"));
            create2.Uninitialize();

            new MultiRevive().Start();

            // The doppelganger lists the level's monsters when it starts; none are up yet.
            var doppelganger = new Doppelganger();
            doppelganger.Start();
            Assert.Empty(Field<System.Collections.Generic.List<LevelEntityAuxData.LevelEntityAuxNodeData>>(doppelganger, "_monsterList"));
            GameHost.Frames(2);
        }
    }
}
