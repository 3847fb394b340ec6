namespace Assets.UIRawResources.Script.Hall.TaskAchieve.Achieve
{
    /// <summary>
    /// The dialog that shares a reached achievement.
    /// </summary>
    public class ShareAchieveDialog
    {
    }
}
