namespace Assets.Scripts.Framework
{
    /// <summary>
    /// Ids of the hall view requests sent through EventDispatcher.
    /// </summary>
    public enum Instance
    {
        GET_HALL_VIEW,
    }
}
