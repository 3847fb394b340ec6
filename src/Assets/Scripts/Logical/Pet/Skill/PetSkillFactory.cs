/*
 * Turns a SkillEffect into a freshly created pet skill: the switch picks the component type for
 * the effect, then a new GameObject named after the effect is created and that component is added
 * to it. Effects with no case return null before any object is made. The factory only builds the
 * object. It does not call Initialize, so the caller must still give the skill its pet and
 * description before the skill can use _petObject.
 */
using Assets.Scripts.Logical.Pet;
using UnityEngine;

namespace Assets.Scripts.Logical.Pet.Skill
{
    public class PetSkillFactory
    {
        /// <summary>
        /// A new skill for the effect, on an object of its own, or null for an effect that has no
        /// skill class.
        /// </summary>
        public static PetSkill CreateSkillAbility(SkillEffect effect)
        {
            System.Type type;
            // Each case only chooses a type, and creation happens once after the switch.
            // Supporting a new effect therefore takes just a case with its type. Some names differ
            // from their effect, for example ExtraEarn maps to ExtraScoreSkill and BigHorn maps to
            // RandomVoiceSkill.
            switch (effect)
            {
                case SkillEffect.CreateLevelItem:
                    type = typeof(CreateItemSkill);
                    break;
                case SkillEffect.CreateLevelItem2:
                    type = typeof(CreateItemSkill2);
                    break;
                case SkillEffect.Revive:
                    type = typeof(ReviveSkill);
                    break;
                case SkillEffect.DestroyMonster:
                    type = typeof(DestroyMonsterSkill);
                    break;
                case SkillEffect.SlowDownVitCost:
                    type = typeof(SlowDownVitCostSkill);
                    break;
                case SkillEffect.ExtraEarn:
                    type = typeof(ExtraScoreSkill);
                    break;
                case SkillEffect.AbilityExtraEarn:
                    type = typeof(ExtraAbilityEarnSkill);
                    break;
                case SkillEffect.AddExtraScore:
                    type = typeof(AddScoreSkill);
                    break;
                case SkillEffect.MagicKey:
                    type = typeof(MagicKey);
                    break;
                case SkillEffect.LockHp:
                    type = typeof(LockHp);
                    break;
                case SkillEffect.BigHorn:
                    type = typeof(RandomVoiceSkill);
                    break;
                case SkillEffect.Magnifier:
                    type = typeof(MagnifierSkill);
                    break;
                default:
                    // Returning here, before the GameObject line, means an unmapped effect leaves
                    // no stray object in the scene.
                    return null;
            }
            // The object takes the enum name. SkillEffect.Revive gives an object named "Revive"
            // that carries a ReviveSkill, returned through the PetSkill base type.
            return new GameObject(effect.ToString()).AddComponent(type) as PetSkill;
        }
	}
}
