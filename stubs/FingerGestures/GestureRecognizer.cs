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
    bool _touching;

    protected abstract void OnBegin(IFingerList touches);

    /// <summary>
    /// A gesture begins on the frame the first finger touches the screen.
    /// </summary>
    protected virtual void Update()
    {
        bool touching = Input.touchCount > 0;
        if (touching && !_touching)
            OnBegin(new FingerList());
        _touching = touching;
    }

    protected virtual void Reset()
    {
    }
}
