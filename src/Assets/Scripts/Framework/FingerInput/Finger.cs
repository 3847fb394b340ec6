/*
 * Holds the state of one touch, identified by an index fixed at construction, along with its
 * phase, start time, distance from start and current and previous down flags, and exposes events
 * for press and release.
 */
using UnityEngine;

namespace Assets.Scripts.Framework.FingerInput
{
    public class Finger
    {
        private readonly int _index;
        private float _distFromStart;
        private bool _down;
        private FingerGesture.FingerPhase _phase;
        private float _startTime;
        private bool _wasDown;

        /// <summary>
        /// Handlers receive the Finger that raised the event.
        /// </summary>
        public delegate void FingerEventDelegate(Finger finger);

        public Finger(int index)
        {
            _index = index;
        }

        public event FingerEventDelegate OnDown;

        public event FingerEventDelegate OnUp;

        internal void Update(FingerGesture.FingerPhase newPhase, Vector2 newPos)
        {
        }

        internal void PostUpdate()
        {
        }
    }
}
