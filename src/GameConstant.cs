/// <summary>
/// Fixed values of the run's UI.
/// </summary>
public static class GameConstant
{
    /// <summary>
    /// The slot of the role's active skill in the run's skill bar.
    /// </summary>
    public const int ActiveSkillSlotIdx = 0;

    public const string AvatarMultiReviveResName = "AvatarMultiRevive";
}
