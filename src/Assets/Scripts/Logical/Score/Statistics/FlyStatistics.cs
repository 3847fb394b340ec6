/*
 * Keeps a fly start position and start time in static fields, shared by every caller, with static
 * start and end handlers that each take a role Transform and a BuffOriginate.
 */
namespace Assets.Scripts.Logical.Score.Statistics
{
    using Assets.Scripts.Logical.Buff;
    using UnityEngine;

    public class FlyStatistics
    {
        private static float _startFlyPos;
        private static float _startFlyTime;

        public static void OnEndFlyEvent(Transform roleTrans, BuffOriginate originate)
        {
        }

        public static void OnStartFlyEvent(Transform roleTrans, BuffOriginate originate)
        {
        }
    }
}
