namespace Assets.UIRawResources.Script.Hall.State
{
    /// <summary>
    /// The swipe input over the through (challenge) map.
    /// </summary>
    public class SwipeControl
    {
    }

    /// <summary>
    /// One stage drawn on the through map.
    /// </summary>
    public class ThroughRenderObject
    {
    }

    /// <summary>
    /// The detail panel of one through level.
    /// </summary>
    public class ThroughDetailPanel
    {
    }

    /// <summary>
    /// One frame's step of a timed fade.
    /// </summary>
    public delegate void TimerFrameDelegate();
}
