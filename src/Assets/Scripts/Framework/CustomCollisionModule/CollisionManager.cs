/*
 * Keeps a scene-wide list of custom colliders. Once per frame, in LateUpdate, it tests every pair
 * for contact that starts or ends, then records each collider's position. Colliders join and leave
 * the list through CustomCollider.SetEnable, and duplicates are refused.
 */
using System.Collections.Generic;
using Assets.Scripts.Common;

namespace Assets.Scripts.Framework.CustomCollisionModule
{
    public class CollisionManager : MonoSingleton<CollisionManager>
    {
        private readonly List<CustomCollider> _colliders = new List<CustomCollider>();

        public void ClearColliders()
        {
            _colliders.Clear();
        }

        public void AddCollider(CustomCollider customCollider)
        {
            // The Contains check keeps each collider in the list once, so repeated registration
            // does not double its pair tests.
            if (!_colliders.Contains(customCollider))
                _colliders.Add(customCollider);
        }

        public void RemoveCollider(CustomCollider customCollider)
        {
            if (_colliders.Contains(customCollider))
                _colliders.Remove(customCollider);
        }

        /// <summary>
        /// Unity calls LateUpdate after every Update, so movements made in Update are already
        /// applied when the tests run.
        /// </summary>
        protected void LateUpdate()
        {
            UpdateCollision();
        }

        public void UpdateCollision()
        {
            for (int i = 0; i < _colliders.Count; i++)
            {
                var target = _colliders[i];
                // Starting at i + 1 tests each unordered pair once, so 4 colliders give 6 tests.
                // Only target, the earlier of the two in the list, receives Collide.
                for (int j = i + 1; j < _colliders.Count; j++)
                {
                    var candidate = _colliders[j];
                    // An event fires only on change: true when the pair touches now but did not
                    // last time, false for the reverse, and nothing when both results agree.
                    if (target.InterSect(candidate))
                    {
                        if (!target.InterSectLast(candidate))
                        {
                            target.Collide(candidate, true);
                        }
                    }
                    else
                    {
                        if (target.InterSectLast(candidate))
                        {
                            target.Collide(candidate, false);
                        }
                    }
                }
            }

            // This loop runs only after all pairs are tested, so during the tests each
            // _lastPosition still holds the value stored by the previous pass.
            for (int i = 0; i < _colliders.Count; i++) //update physics last frame after last collision
            {
                _colliders[i].UpdatePhysics();
            }
        }
    }
}
