/*
 * Counts touch-begin events as taps and notifies OnTap listeners once RequiredTaps taps arrive,
 * each within MaxDelayBetweenTaps seconds of the last. OnBegin updates the count and timestamp and
 * calls RaiseOnTap, while Reset clears this state before the base reset.
 */
using System.Runtime.CompilerServices;
using Assets.Scripts.Framework.FingerInput;
using UnityEngine;

public class TapGestureRecognizer : AveragedGestureRecognizer
{
    public float MaxDelayBetweenTaps;
    public float MaxDuration;
    public float MoveTolerance;
    public bool RaiseEventOnEachTap;
    public int RequiredTaps;
    private bool _down;
    private float _lastDownTime;
    private float _lastTapTime;
    private float _startTime;
    private int _taps;
    private bool _wasDown;
    private FgComponent.EventDelegate<TapGestureRecognizer> _onTap;

    public event FgComponent.EventDelegate<TapGestureRecognizer> OnTap
    {
        // Synchronized locks the instance while a handler is added or removed.
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
            _onTap += value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
            _onTap -= value;
        }
    }

    /// <summary>
    /// Each touch is a tap; taps further apart than MaxDelayBetweenTaps start a new sequence.
    /// </summary>
    protected override void OnBegin(IFingerList touches)
    {
        // With MaxDelayBetweenTaps 0.3, a touch 0.5 seconds after the previous one drops the count
        // to 0, so it becomes tap 1.
        if (Time.time - _lastTapTime > MaxDelayBetweenTaps)
            _taps = 0;
        _lastTapTime = Time.time;
        _taps++;
        if (_taps >= RequiredTaps)
        {
            // Cleared before raising, so with RequiredTaps 2 a third quick tap starts over at 1.
            _taps = 0;
            RaiseOnTap();
        }
    }

    protected void RaiseOnTap()
    {
        // With no subscribers nothing is invoked.
        if (_onTap != null)
            _onTap.Invoke(this);
    }

    protected override void Reset()
    {
        _startTime = 0.0f;
        _lastTapTime = 0.0f;
        _lastDownTime = 0.0f;
        _down = false;
        _wasDown = false;
        TotalStartedFingers = 0;
        _taps = 0;
        TotalUpCount = 0;
        base.Reset();
    }
}
