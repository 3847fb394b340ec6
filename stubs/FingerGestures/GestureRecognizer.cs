// Stand-in for the FingerGestures input library: the gesture recognizer bases and finger lists.
using UnityEngine;

public interface IFingerList
{
}

public class FingerList : IFingerList
{
}

public interface ITouchFilter
{
}

public class FgComponent : MonoBehaviour
{
    public delegate void EventDelegate<T>(T source);
}

public abstract class AveragedGestureRecognizer : FgComponent
{
    protected int TotalStartedFingers;
    protected int TotalUpCount;

    protected abstract void OnBegin(IFingerList touches);

    protected virtual void Reset()
    {
    }
}
