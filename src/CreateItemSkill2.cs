/*
 * Extends CreateItemSkill with a running effect: when the skill row's effect is CreateLevelItem2
 * it registers a PetItemDrop effect on this transform with CBSkillManager, and Uninitialize
 * removes it by the stored handle.
 */
using Assets.Scripts.Logical.Pet;
using UnityEngine;
using Assets.Scripts.Logical.CBSkill;

public class CreateItemSkill2 : CreateItemSkill
{
    private uint _runningEff;
    private PetSkillDesc _petSkillDesc;

    public override void Initialize(RolePet pet, PetSkillDesc desc)
    {
        _petSkillDesc = desc;

        base.Initialize(pet, desc);

        // cbskill
        if (desc.SkillEffect == SkillEffect.CreateLevelItem2)
        {
            ReplaceRunningEffectSkill();                
        }
    }

    public override void Uninitialize()
    {
        base.Uninitialize();
        
        // A handle of 0 means nothing was registered.
        if (_runningEff != 0)
        {
            CBSkillManager.RemoveRunningEffectSkill(_runningEff);
        }            
    }

    private void ReplaceRunningEffectSkill()
    {
        _runningEff = CBSkillManager.AddRunningEffectSkill(transform, CBSkillTypeEnum.PetItemDrop);
    }
}
