/*
 * A touch filter bound to the one Finger given at construction, with fields for an empty finger
 * list and a finger list.
 */
using UnityEngine;
using Assets.Scripts.Framework.FingerInput;

namespace Assets.Scripts.Framework.FingerInput
{
    public class SingleFingerFilter : ITouchFilter
    {
        private readonly FingerList _emptyList;
        private readonly Finger _finger;
        private readonly FingerList _fingerList;

        public SingleFingerFilter(Finger finger)
        {
            _finger = finger;
        }
    }
}
