namespace Assets.Scripts.Logical.ComSkill
{
    /// <summary>
    /// The common skills a role can level up.
    /// </summary>
    public enum ComSkillType
    {
    }
}
