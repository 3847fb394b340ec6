/*
 * Holds an Animation and a ShowCoinMovie flag that starts false; MovieFinishEvent is a C# event,
 * so outside code can only add or remove handlers.
 */
using UnityEngine;

public class NewbieAnimEventHandler : MonoBehaviour
{
    public delegate void OnMovieFinishDeleg();
    public event OnMovieFinishDeleg MovieFinishEvent;

    private Animation _animation;

    public bool ShowCoinMovie = false;
    public void PlayFingerMovie()
    {
    }

    public void DoShowCoinMovie()
    {
    }

    public void OnMovieFinish()
    {
    }
}
