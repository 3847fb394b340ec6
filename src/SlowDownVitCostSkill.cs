/*
 * Pet skill created for SkillEffect.SlowDownVitCost. It overrides Initialize and OnRelayDone, with
 * a private helper that applies the effect.
 */
using Assets.Scripts.Logical.Pet;
using Assets.Scripts.Logical.Player;
using UnityEngine;

public class SlowDownVitCostSkill : PetSkill
{

    public override void Initialize(RolePet pet, PetSkillDesc desc)
    {
    }
    
    /// <summary>
    /// Kept private, so only this class's own methods reach it.
    /// </summary>
    private void ApplySkillEffect()
    {
    }
    
    public override void OnRelayDone()
    {
    }
}
