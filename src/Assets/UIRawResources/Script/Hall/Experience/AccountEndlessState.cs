namespace Assets.UIRawResources.Script.Hall.Experience
{
    /// <summary>
    /// The settlement of an endless run, whose share button the level-up dialog reuses.
    /// </summary>
    public class AccountEndlessState
    {
        public delegate void OnAccountSharePress();
    }
}
