/*
 * Pet skill created for SkillEffect.BigHorn. It keeps a pet skill effect object and overrides
 * Initialize and Uninitialize.
 */
using Assets.Scripts.Common.Security.BaseDataTypes;
using Assets.Scripts.Logical.Pet;
using Assets.Scripts.Logical.Player;
using UnityEngine;

public class RandomVoiceSkill : PetSkill
{
    /// <summary>
    /// Kept so that Uninitialize can reach the same object Initialize dealt with.
    /// </summary>
    private GameObject _petSkillEffect;
    
    public override void Initialize(RolePet pet, PetSkillDesc desc)
    {
    }

    public override void Uninitialize()
    {
    }
}
