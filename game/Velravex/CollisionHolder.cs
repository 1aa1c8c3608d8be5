using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Child object of a CollisionsRoot that carries the colliders of one collision layer.
    /// </summary>
    public class CollisionHolder : MonoBehaviour
    {
        [SerializeField] private CollisionLayer layer;
        [SerializeField] private Collider2D mainCollider;

        public CollisionLayer Layer => layer;
        public Vector2 Position => transform.position;

        /// <summary>
        /// Radius of the holder's collider: a circle's radius, half the longer side of a capsule,
        /// or half the longer side of any other collider's bounds; 0 without a collider.
        /// </summary>
        public float GetBiggestRadius()
        {
            var holderCollider = mainCollider != null ? mainCollider : GetComponent<Collider2D>();
            if (holderCollider == null)
            {
                return 0f;
            }

            if (holderCollider is CircleCollider2D circleCollider)
            {
                return circleCollider.radius;
            }

            if (holderCollider is CapsuleCollider2D capsuleCollider)
            {
                return Mathf.Max(capsuleCollider.size.x, capsuleCollider.size.y) * 0.5f;
            }

            var size = holderCollider.bounds.size;
            return Mathf.Max(size.x, size.y) * 0.5f;
        }
    }
}
