using System;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Scripts.Common
{
    /// <summary>
    /// Delayed and repeated calls, run from Update on the frames they fall due (game time, so a
    /// zero delay still waits for the next frame).
    /// </summary>
    public class TimerManager : MonoSingleton<TimerManager>
    {
        private class Timer
        {
            public float Due;
            public float Interval;
            public bool Repeat;
            public Action Callback;
        }

        private readonly List<Timer> _timers = new List<Timer>();

        public static void SetTimeOut(float seconds, Action callback, bool repeat = false)
        {
            Instance._timers.Add(new Timer { Due = Time.time + seconds, Interval = seconds, Repeat = repeat, Callback = callback });
        }

        protected void Update()
        {
            foreach (Timer timer in _timers.ToArray())
            {
                if (timer.Due > Time.time)
                {
                    continue;
                }
                if (timer.Repeat)
                {
                    timer.Due += timer.Interval;
                }
                else
                {
                    _timers.Remove(timer);
                }
                timer.Callback();
            }
        }
    }
}
