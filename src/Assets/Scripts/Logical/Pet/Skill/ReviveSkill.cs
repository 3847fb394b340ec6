/*
 * Pet skill created for SkillEffect.Revive. Its Initialize runs the shared PetSkill setup, then
 * attaches a FlyPetController to the pet's object and points it at the player's current role.
 */
using Assets.Scripts.Common.Security.BaseDataTypes;
using Assets.Scripts.Logical.Pet;
using Assets.Scripts.Logical.Player;
using UnityEngine;

namespace Assets.Scripts.Logical.Pet.Skill
{
    public class ReviveSkill : PetSkill
    {
        /// <summary>
        /// Both protected-type values start at zero and are kept per skill instance.
        /// </summary>
        private FloatCrypto _vitRevivePercentage = new FloatCrypto(0);

        private uint _reviveEffectHandle;

        private IntCrypto _reviveCounter = new IntCrypto(0);

	    public override void Initialize(RolePet pet, PetSkillDesc desc)
        {
            // This must come first, because the base call is what sets _petObject from the pet;
            // the AddComponent call below depends on it.
            base.Initialize(pet, desc);

            // The pet flies: its controller carries the role to the revive position.
            _petObject.AddComponent<FlyPetController>().ChangeMaster(GamePlayer.Instance.CurrentRole);
	    }

        public override void Uninitialize()
        {
        }
    }
}
