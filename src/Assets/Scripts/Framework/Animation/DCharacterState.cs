namespace Assets.Scripts.Framework.Animation
{
    /// <summary>
    /// Names of the state nodes that characters and the pieces they drop play.
    /// </summary>
    public static class DCharacterState
    {
        public const string AniBomb = "Bomb";
    }
}
