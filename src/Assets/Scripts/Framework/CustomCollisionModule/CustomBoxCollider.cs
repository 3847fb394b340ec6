/*
 * Turns a center and a size into the eight corners of a box, written into _points.
 */
using UnityEngine;

namespace Assets.Scripts.Framework.CustomCollisionModule
{
    public partial class CustomBoxCollider : CustomCollider
    {
        public Vector3 Size
        {
            // These setters only store values; the corners change only when UpdateCollisionData
            // runs again.
            set { _width = value.x; _height = value.y; _depth = value.z; }
        }

        public Vector3 Center
        {
            set { _center = value; }
        }

        /// <summary>
        /// Indices 0 to 3 lie on the +z face and 4 to 7 on the -z face, each face going (+x,+y),
        /// (+x,-y), (-x,-y), (-x,+y). With center (0,0,0) and size (2,4,6), point 0 is (1,2,3) and
        /// point 6 is (-1,-2,-3).
        /// </summary>
        public override void UpdateCollisionData()
        {
            _points[0] = new Vector3(_center.x + _width / 2, _center.y + _height / 2, _center.z + _depth / 2);
            _points[1] = new Vector3(_center.x + _width / 2, _center.y - _height / 2, _center.z + _depth / 2);
            _points[2] = new Vector3(_center.x - _width / 2, _center.y - _height / 2, _center.z + _depth / 2);
            _points[3] = new Vector3(_center.x - _width / 2, _center.y + _height / 2, _center.z + _depth / 2);

            _points[4] = new Vector3(_center.x + _width / 2, _center.y + _height / 2, _center.z - _depth / 2);
            _points[5] = new Vector3(_center.x + _width / 2, _center.y - _height / 2, _center.z - _depth / 2);
            _points[6] = new Vector3(_center.x - _width / 2, _center.y - _height / 2, _center.z - _depth / 2);
            _points[7] = new Vector3(_center.x - _width / 2, _center.y + _height / 2, _center.z - _depth / 2);            
        }
    }
}
