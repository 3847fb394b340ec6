/*
 * Abstract base for colliders checked by CollisionManager. Subclasses supply the current and
 * previous overlap tests and the bounds. SetEnable adds the collider to or removes it from the
 * manager's list. Collide passes the other collider and a contact flag to every subscriber of
 * CollisionEvent.
 */
using System;
using UnityEngine;

namespace Assets.Scripts.Framework.CustomCollisionModule
{
    public abstract class CustomCollider : MonoBehaviour
    {
        public delegate void OnCollideEvent(CustomCollider target, bool inside);

        /// <summary>
        /// Must be set before the manager's pass reaches UpdatePhysics, which reads its position.
        /// </summary>
        public Transform Transform;
        private OnCollideEvent _collisionEvent;        

        private bool _isEnable;
        private bool _isDynamic;
        protected internal Vector3 _lastPosition;

        public event OnCollideEvent CollisionEvent
        {
            // Delegate.Combine and Delegate.Remove build a new multicast delegate each time;
            // removing the last handler leaves null.
            add { _collisionEvent = (OnCollideEvent) Delegate.Combine(_collisionEvent, value); }
            remove { _collisionEvent = (OnCollideEvent) Delegate.Remove(_collisionEvent, value); }
        }

        public bool IsDynamic
        {
            set { _isDynamic = value; }
        }

        /// <summary>
        /// Changed only by SetEnable, and separate from MonoBehaviour.enabled.
        /// </summary>
        public bool Enabled { get { return _isEnable; } private set { _isEnable = value; } }

        public abstract bool InterSect(CustomCollider target);

        public abstract bool InterSectLast(CustomCollider target);

        /// <summary>
        /// The world-space shape of this collider when its transform stands at position.
        /// </summary>
        protected internal abstract Bounds GetBounds(Vector3 position);

        public virtual void UpdateCollisionData()
        {
        }

        public void UpdatePhysics()
        {
            _lastPosition = Transform.position;
        }

        public void SetEnable(bool enable)
        {
            if (enable)
            {
                Enabled = true;
                CollisionManager.Instance.AddCollider(this);
            }
            else
            {
                Enabled = false;
                CollisionManager.Instance.RemoveCollider(this);
            }
        }

        public void Collide(CustomCollider target, bool inside)
        {
            // The delegate is null when no handler is subscribed, hence the check before invoking
            // it.
            if (_collisionEvent != null)
                _collisionEvent(target, inside);
        }
    }
}
