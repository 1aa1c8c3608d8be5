// Stand-in for UnityEngine.Collider2D and its shapes (Unity engine): axis-aligned circle, box and capsule shapes read by Physics2D.
using System;

namespace UnityEngine
{
    public enum CapsuleDirection2D
    {
        Vertical = 0,
        Horizontal = 1
    }

    public class Collider2D : Behaviour
    {
        public Vector2 offset { get; set; }
        public bool isTrigger { get; set; }

        public Rigidbody2D attachedRigidbody => GetComponentInParent<Rigidbody2D>();

        /// <summary>World-space bounds of the shape (z size is zero).</summary>
        public Bounds bounds
        {
            get
            {
                GetShape(out Vector2 center, out Vector2 half, out float radius);
                var size = (half + new Vector2(radius, radius)) * 2f;
                return new Bounds(center, new Vector3(size.x, size.y, 0f));
            }
        }

        public bool OverlapPoint(Vector2 point) => Physics2D.ShapeDistance(this, point) <= 0f;

        /// <summary>
        /// The world shape as a rounded box: an axis-aligned box (centre, half size) grown by a radius.
        /// Rotation is ignored; the transform's lossy scale scales the shape.
        /// </summary>
        internal void GetShape(out Vector2 center, out Vector2 half, out float radius)
        {
            var t = transform;
            Vector3 scale = t != null ? t.lossyScale : Vector3.one;
            Vector2 s = new Vector2(Math.Abs(scale.x), Math.Abs(scale.y));
            Vector2 position = t != null ? (Vector2)t.position : Vector2.zero;
            center = position + Vector2.Scale(offset, new Vector2(scale.x, scale.y));
            GetLocalShape(s, out half, out radius);
        }

        internal virtual void GetLocalShape(Vector2 scale, out Vector2 half, out float radius)
        {
            half = Vector2.zero;
            radius = 0f;
        }
    }

    public class CircleCollider2D : Collider2D
    {
        public float radius { get; set; } = 0.5f;

        internal override void GetLocalShape(Vector2 scale, out Vector2 half, out float r)
        {
            half = Vector2.zero;
            r = radius * Math.Max(scale.x, scale.y);
        }
    }

    public class BoxCollider2D : Collider2D
    {
        public Vector2 size { get; set; } = Vector2.one;

        internal override void GetLocalShape(Vector2 scale, out Vector2 half, out float r)
        {
            half = Vector2.Scale(size, scale) * 0.5f;
            r = 0f;
        }
    }

    public class CapsuleCollider2D : Collider2D
    {
        public Vector2 size { get; set; } = new Vector2(0.5f, 1f);
        public CapsuleDirection2D direction { get; set; }

        internal override void GetLocalShape(Vector2 scale, out Vector2 half, out float r)
            => Physics2D.CapsuleShape(Vector2.Scale(size, scale), direction, out half, out r);
    }

    public class Rigidbody2D : Component
    {
        public Vector2 velocity { get; set; }
        public float angularVelocity { get; set; }
        public bool simulated { get; set; } = true;
        public bool isKinematic { get; set; }
        public float gravityScale { get; set; } = 1f;
        public float mass { get; set; } = 1f;
        public float drag { get; set; }

        public Vector2 position
        {
            get => transform.position;
            set => transform.position = new Vector3(value.x, value.y, transform.position.z);
        }

        /// <summary>
        /// Sets the transform at once; in Unity the body reaches the position during the next
        /// physics step.
        /// </summary>
        public void MovePosition(Vector2 position) => this.position = position;
    }

    public class Collision2D
    {
        public Collider2D collider { get; set; }
        public Collider2D otherCollider { get; set; }
        public Vector2 relativeVelocity { get; set; }
        public Rigidbody2D rigidbody => collider != null ? collider.attachedRigidbody : null;
        public Transform transform => collider != null ? collider.transform : null;
        public GameObject gameObject => collider != null ? collider.gameObject : null;
    }

    public struct RaycastHit2D
    {
        public Collider2D collider { get; set; }
        public Vector2 point { get; set; }
        public Vector2 normal { get; set; }
        public Vector2 centroid { get; set; }
        public float distance { get; set; }
        public float fraction { get; set; }
        public Transform transform => collider != null ? collider.transform : null;
        public Rigidbody2D rigidbody => collider != null ? collider.attachedRigidbody : null;

        public static implicit operator bool(RaycastHit2D hit) => hit.collider != null;
    }
}
