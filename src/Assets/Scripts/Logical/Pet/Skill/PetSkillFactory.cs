using Assets.Scripts.Logical.Pet;
using UnityEngine;

namespace Assets.Scripts.Logical.Pet.Skill
{
    public class PetSkillFactory
    {
	}
}
