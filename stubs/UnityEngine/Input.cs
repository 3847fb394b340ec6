// Stand-in for UnityEngine's input and screen: a test or the host sets the touches and the screen size.
namespace UnityEngine
{
    public enum TouchPhase
    {
        Began,
        Moved,
        Stationary,
        Ended,
        Canceled
    }

    public struct Touch
    {
    }

    public static class Input
    {
    }

    public static class Screen
    {
    }
}
