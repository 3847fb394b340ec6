/*
 * Treats a collider as a single point raised CCHeight above its transform. The intersection tests
 * compare zero-size bounds at either the current or the last positions of both colliders, and
 * collision events are passed on to an optional extra handler.
 */
using UnityEngine;

namespace Assets.Scripts.Framework.CustomCollisionModule
{
    public class CustomPointCollider : CustomCollider
    {
        public OnCollideEvent ExtraOnCollider;

        /// <summary>
        /// Height of the point above the transform.
        /// </summary>
        public float CCHeight;

        public CustomPointCollider()
        {

        }

        protected void Awake()
        {
            Transform = transform;
            _lastPosition = transform.position;
            // Subscribing in Awake routes collisions raised on this collider through OnCollide to
            // ExtraOnCollider.
            CollisionEvent += OnCollide;
        }

        private void OnCollide(CustomCollider target, bool inside)
        {
            // The null check lets ExtraOnCollider stay unassigned without breaking collision
            // handling.
            if (ExtraOnCollider != null)
                ExtraOnCollider(target, inside);
        }

        public override bool InterSect(CustomCollider target)
        {
            return GetBounds(Transform.position).Intersects(target.GetBounds(target.Transform.position));
        }

        public override bool InterSectLast(CustomCollider target)
        {
            // This is the same test as InterSect, but on both colliders' previous positions.
            return GetBounds(_lastPosition).Intersects(target.GetBounds(target._lastPosition));
        }

        protected internal override Bounds GetBounds(Vector3 position)
        {
            // The zero size makes the box a point: a position of (1,0,2) with CCHeight 1.5 gives a
            // point at (1,1.5,2).
            return new Bounds(position + new Vector3(0, CCHeight, 0), Vector3.zero);
        }
    }
}
