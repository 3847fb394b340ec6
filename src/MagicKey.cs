using Assets.Scripts.Logical.Pet;
using UnityEngine;

public class MagicKey : PetSkill
{
}
