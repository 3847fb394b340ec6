namespace Assets.Scripts.UI
{
    /// <summary>
    /// The scenes UIManager keeps by type; the lobby is kept under the login scene's type.
    /// </summary>
    public enum SceneType
    {
        SceneType_Login,
    }
}
