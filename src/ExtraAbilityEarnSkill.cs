/*
 * A PetSkill whose Initialize only runs the base setup; it declares two encrypted parameter
 * fields.
 */
using Assets.Scripts.Common.Security.BaseDataTypes;
using Assets.Scripts.Logical.Pet;

public class ExtraAbilityEarnSkill : PetSkill
{
    private IntCrypto _parameter1;
    private IntCrypto _parameter2;

    public override void Initialize(RolePet pet, PetSkillDesc desc)
    {
        base.Initialize(pet, desc);
    }
}
