/*
 * A PetSkill with an earn-type enum (Score 1, HP 2), an encrypted resource ID list and two
 * parameter fields; Initialize only runs the base setup.
 */
using UnityEngine;
using Assets.Scripts.Common.Security.BaseDataTypes;
using Assets.Scripts.Logical.Pet;

public class ExtraScoreSkill : PetSkill
{
    public enum ExtraEarnType
    {
        Score = 1,
        HP = 2,
    }

    protected IntCrypto[] _resIdList;

    IntCrypto _parameter1; // 作用类型
    IntCrypto _parameter2; // 作用参数

    public override void Initialize(RolePet pet, PetSkillDesc desc)
    {
        base.Initialize(pet, desc);
    }
}
