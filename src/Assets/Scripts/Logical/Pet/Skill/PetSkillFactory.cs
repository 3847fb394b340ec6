using Assets.Scripts.Logical.Pet;
using Assets.Scripts.Logical.Player.RoleEvent;
using UnityEngine;

namespace Assets.Scripts.Logical.Pet.Skill
{
    public class PetSkillFactory
    {
	}
}
