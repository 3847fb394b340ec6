/*
 * Holds a single private last-time value, initialised to float.MaxValue.
 */
using UnityEngine;

namespace Assets.Scripts.Logical.Guide.LocalGuide
{
    public class CDTimeHelper
    {
        private float _lastTime = float.MaxValue;     
    }
}
