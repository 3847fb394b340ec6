namespace Assets.Scripts.Logical.Achieve
{
    public partial class AchieveModule
    {
        /// <summary>
        /// Whether the player has been told of a finished achievement since the last resync.
        /// </summary>
        public bool IsHadTipFinishAchieve { get; set; }
    }
}
