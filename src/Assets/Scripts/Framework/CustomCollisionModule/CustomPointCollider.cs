using UnityEngine;

namespace Assets.Scripts.Framework.CustomCollisionModule
{
    /// <summary>
    /// Adds no fields of its own beyond what CustomCollider carries.
    /// </summary>
    public class CustomPointCollider : CustomCollider
    {
        public CustomPointCollider()
        {

        }
    }
}
