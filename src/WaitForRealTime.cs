using System.Collections;
using UnityEngine;

/// <summary>
/// Coroutine step that waits the given seconds of real time, so it ends even while Time.timeScale is 0.
/// </summary>
public class WaitForRealTime : IEnumerator
{
    private readonly float _endTime;

    public WaitForRealTime(float seconds)
    {
        _endTime = Time.realtimeSinceStartup + seconds;
    }

    public object Current
    {
        get { return null; }
    }

    public bool MoveNext()
    {
        return Time.realtimeSinceStartup < _endTime;
    }

    public void Reset()
    {
    }
}
