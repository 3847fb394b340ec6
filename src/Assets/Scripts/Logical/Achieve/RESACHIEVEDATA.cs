namespace Assets.Scripts.Logical.Achieve
{
    /// <summary>
    /// The award that an achievement level gives.
    /// </summary>
    public class RESACHIEVEDATA
    {
        public string AwardName;

        public int AwardID;
    }
}
