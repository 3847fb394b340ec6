/*
 * Holds the timing of heart acquisition: the acquire period and its reciprocal, the seconds left
 * until the next heart, and a progress value, with start and stop hooks for the counting and a
 * timer callback.
 */
using System;

namespace Assets.Scripts.Logical.Player
{
    public class HeartControl
    {
        public const int MaxHeartCountingNum = 10;
        float _invAquireHeartTime;
        long _lastAquireHeartTime;
        int _baseAquireHeartTime;

        public HeartControl(int aquireHeartTime, float leftSecondsToGetHeart)
        {
            // The reference time is taken once, at construction, as the current time converted by
            // SecondsSinceServerStart.
            _lastAquireHeartTime = DateTime.Now.SecondsSinceServerStart();
            AquireHeartTime = _baseAquireHeartTime = aquireHeartTime;
            // Caches the reciprocal as a float: 300 gives about 0.00333, and 0 gives positive
            // infinity instead of throwing, because the division is done in float.
            _invAquireHeartTime = 1 / (float)_baseAquireHeartTime;

            LeftSecondsToGetHeart = leftSecondsToGetHeart;
        }

        public float LeftSecondsToGetHeart
        {
            private set;
            get;
        }

        public float HeartProgress
        {
            private set;
            get;
        }

        public int AquireHeartTime
        {
            private set;
            get;
        }

        public void StartHeartCounting()
        {
        }

        public void StopHeartCounting()
        {
        }
        private void OnTimer()
        {
        }
    }
}
