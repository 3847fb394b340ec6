/*
 * Pet skill created for SkillEffect.MagicKey. It adds no members, so it uses every PetSkill
 * default.
 */
using Assets.Scripts.Logical.Pet;
using static Assets.Scripts.Logical.Player.RoleEvent;
using UnityEngine;

public class MagicKey : PetSkill
{
}
