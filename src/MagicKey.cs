using Assets.Scripts.Logical.Pet;
using Assets.Scripts.Logical.Player.RoleEvent;
using UnityEngine;

public class MagicKey : PetSkill
{
}
