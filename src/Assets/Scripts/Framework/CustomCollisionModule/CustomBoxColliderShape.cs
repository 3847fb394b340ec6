/*
 * Gives the box collider its axis-aligned bounds and overlap tests: the eight offsets in _points,
 * each added to a position, are wrapped into one Unity Bounds, and two colliders meet when those
 * boxes overlap. InterSect compares both colliders at their current transform positions, and
 * InterSectLast compares them at their _lastPosition values, which the constructor sets only after
 * UpdateCollisionData has run.
 */
using UnityEngine;

namespace Assets.Scripts.Framework.CustomCollisionModule
{
    public partial class CustomBoxCollider
    {
        private readonly Vector3[] _points = new Vector3[8];
        private float _width;
        private float _height;
        private float _depth;
        private Vector3 _center;

        public CustomBoxCollider(Transform transform, Vector3 center, Vector3 size)
        {
            Transform = transform;
            Center = center;
            Size = size;
            UpdateCollisionData();
            _lastPosition = transform.position;
        }

        public override bool InterSect(CustomCollider target)
        {
            return GetBounds(Transform.position).Intersects(target.GetBounds(target.Transform.position));
        }

        public override bool InterSectLast(CustomCollider target)
        {
            return GetBounds(_lastPosition).Intersects(target.GetBounds(target._lastPosition));
        }

        protected internal override Bounds GetBounds(Vector3 position)
        {
            // Starting from a zero-size box at the first corner keeps the result to the corners
            // alone; a box started at the origin would also stretch to take in the origin.
            Bounds bounds = new Bounds(position + _points[0], Vector3.zero);
            for (int i = 1; i < _points.Length; i++)
                bounds.Encapsulate(position + _points[i]);
            return bounds;
        }
    }
}
