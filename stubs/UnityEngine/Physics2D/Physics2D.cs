// Stand-in for UnityEngine.Physics2D (Unity engine): geometric queries against the enabled colliders of active GameObjects (no simulation).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Physics2D
    {
        public const int IgnoreRaycastLayer = 1 << 2;
        public const int DefaultRaycastLayers = ~IgnoreRaycastLayer;
        public const int AllLayers = -1;

        /// <summary>When true (Unity's default) a query that starts inside a collider hits it at distance 0.</summary>
        public static bool queriesStartInColliders { get; set; } = true;
        public static bool queriesHitTriggers { get; set; } = true;

        public static Collider2D OverlapPoint(Vector2 point, int layerMask = DefaultRaycastLayers)
        {
            foreach (var c in Colliders(layerMask))
            {
                if (ShapeDistance(c, point) <= 0f)
                {
                    return c;
                }
            }
            return null;
        }

        public static Collider2D OverlapCircle(Vector2 point, float radius, int layerMask = DefaultRaycastLayers)
        {
            foreach (var c in Colliders(layerMask))
            {
                if (ShapeDistance(c, point) <= radius)
                {
                    return c;
                }
            }
            return null;
        }

        public static Collider2D[] OverlapCircleAll(Vector2 point, float radius, int layerMask = DefaultRaycastLayers)
        {
            var found = new List<Collider2D>();
            foreach (var c in Colliders(layerMask))
            {
                if (ShapeDistance(c, point) <= radius)
                {
                    found.Add(c);
                }
            }
            return found.ToArray();
        }

        public static int OverlapCircleNonAlloc(Vector2 point, float radius, Collider2D[] results, int layerMask = DefaultRaycastLayers)
        {
            int count = 0;
            foreach (var c in Colliders(layerMask))
            {
                if (count >= results.Length)
                {
                    break;
                }
                if (ShapeDistance(c, point) <= radius)
                {
                    results[count++] = c;
                }
            }
            return count;
        }

        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction, float distance = Mathf.Infinity, int layerMask = DefaultRaycastLayers)
            => First(Cast(origin, Vector2.zero, 0f, direction, distance, layerMask));

        public static RaycastHit2D Linecast(Vector2 start, Vector2 end, int layerMask = DefaultRaycastLayers)
            => Raycast(start, end - start, (end - start).magnitude, layerMask);

        public static RaycastHit2D CircleCast(Vector2 origin, float radius, Vector2 direction, float distance = Mathf.Infinity, int layerMask = DefaultRaycastLayers)
            => First(Cast(origin, Vector2.zero, radius, direction, distance, layerMask));

        public static int CircleCastNonAlloc(Vector2 origin, float radius, Vector2 direction, RaycastHit2D[] results, float distance = Mathf.Infinity, int layerMask = DefaultRaycastLayers)
        {
            var hits = Cast(origin, Vector2.zero, radius, direction, distance, layerMask);
            int count = Math.Min(hits.Count, results.Length);
            for (int i = 0; i < count; i++)
            {
                results[i] = hits[i];
            }
            return count;
        }

        /// <summary>The angle is ignored: boxes stay axis-aligned.</summary>
        public static RaycastHit2D BoxCast(Vector2 origin, Vector2 size, float angle, Vector2 direction, float distance = Mathf.Infinity, int layerMask = DefaultRaycastLayers)
            => First(Cast(origin, new Vector2(Math.Abs(size.x), Math.Abs(size.y)) * 0.5f, 0f, direction, distance, layerMask));

        /// <summary>The angle is ignored: capsules stay axis-aligned.</summary>
        public static RaycastHit2D CapsuleCast(Vector2 origin, Vector2 size, CapsuleDirection2D capsuleDirection, float angle, Vector2 direction, float distance = Mathf.Infinity, int layerMask = DefaultRaycastLayers)
        {
            CapsuleShape(size, capsuleDirection, out Vector2 half, out float radius);
            return First(Cast(origin, half, radius, direction, distance, layerMask));
        }

        internal static void CapsuleShape(Vector2 size, CapsuleDirection2D direction, out Vector2 half, out float radius)
        {
            float w = Math.Abs(size.x), h = Math.Abs(size.y);
            if (direction == CapsuleDirection2D.Vertical)
            {
                radius = w * 0.5f;
                half = new Vector2(0f, Math.Max(0f, h * 0.5f - radius));
            }
            else
            {
                radius = h * 0.5f;
                half = new Vector2(Math.Max(0f, w * 0.5f - radius), 0f);
            }
        }

        /// <summary>Signed distance from a point to the collider's surface (negative inside).</summary>
        internal static float ShapeDistance(Collider2D collider, Vector2 point)
        {
            collider.GetShape(out Vector2 center, out Vector2 half, out float radius);
            return RoundedBoxDistance(point - center, half, radius);
        }

        private static float RoundedBoxDistance(Vector2 d, Vector2 half, float radius)
        {
            float qx = Math.Abs(d.x) - half.x;
            float qy = Math.Abs(d.y) - half.y;
            float outside = new Vector2(Math.Max(qx, 0f), Math.Max(qy, 0f)).magnitude;
            return outside + Math.Min(Math.Max(qx, qy), 0f) - radius;
        }

        private static IEnumerable<Collider2D> Colliders(int layerMask)
        {
            foreach (var c in Object.FindObjectsOfType<Collider2D>())
            {
                // A collider whose Rigidbody2D has simulated set to false is still returned here;
                // Unity leaves such colliders out of queries.
                if (!c.enabled || (c.isTrigger && !queriesHitTriggers) || (layerMask & (1 << c.gameObject.layer)) == 0)
                {
                    continue;
                }
                yield return c;
            }
        }

        private static RaycastHit2D First(List<RaycastHit2D> hits) => hits.Count > 0 ? hits[0] : default(RaycastHit2D);

        /// <summary>
        /// Sweeps a rounded box (half size, radius) from origin along direction; returns the hits sorted by distance.
        /// Each collider is widened by the moving shape (Minkowski sum) and intersected with a ray.
        /// </summary>
        private static List<RaycastHit2D> Cast(Vector2 origin, Vector2 half, float radius, Vector2 direction, float distance, int layerMask)
        {
            var hits = new List<RaycastHit2D>();
            var dir = direction.normalized;
            if (distance < 0f)
            {
                distance = 0f;
            }

            foreach (var c in Colliders(layerMask))
            {
                c.GetShape(out Vector2 center, out Vector2 targetHalf, out float targetRadius);
                var sumHalf = half + targetHalf;
                float sumRadius = radius + targetRadius;
                var local = origin - center;
                float t;
                if (RoundedBoxDistance(local, sumHalf, sumRadius) <= 0f)
                {
                    if (!queriesStartInColliders)
                    {
                        continue;
                    }
                    t = 0f;
                }
                else if (dir == Vector2.zero || !RayRoundedBox(local, dir, sumHalf, sumRadius, out t) || t > distance)
                {
                    continue;
                }

                var centroid = origin + dir * t;
                var core = Vector2.Min(Vector2.Max(centroid - center, -targetHalf), targetHalf) + center;
                var away = centroid - core;
                var normal = away.sqrMagnitude > 1E-12f ? away.normalized : -dir;
                var point = half == Vector2.zero && radius == 0f ? centroid : core + normal * targetRadius;
                hits.Add(new RaycastHit2D
                {
                    collider = c,
                    centroid = centroid,
                    point = point,
                    normal = normal,
                    distance = t,
                    fraction = distance > 0f && !float.IsInfinity(distance) ? t / distance : 0f
                });
            }

            hits.Sort((a, b) => a.distance.CompareTo(b.distance));
            return hits;
        }

        /// <summary>Entry distance of a ray (origin outside) into a rounded box centred at zero.</summary>
        private static bool RayRoundedBox(Vector2 o, Vector2 d, Vector2 half, float radius, out float t)
        {
            t = float.PositiveInfinity;
            if (RayBox(o, d, half + new Vector2(radius, 0f), out float tb))
            {
                t = Math.Min(t, tb);
            }
            if (RayBox(o, d, half + new Vector2(0f, radius), out tb))
            {
                t = Math.Min(t, tb);
            }
            if (radius > 0f)
            {
                for (int sx = -1; sx <= 1; sx += 2)
                {
                    for (int sy = -1; sy <= 1; sy += 2)
                    {
                        if (RayCircle(o - new Vector2(sx * half.x, sy * half.y), d, radius, out float tc))
                        {
                            t = Math.Min(t, tc);
                        }
                    }
                }
            }
            return !float.IsPositiveInfinity(t);
        }

        private static bool RayBox(Vector2 o, Vector2 d, Vector2 half, out float t)
        {
            float tMin = 0f, tMax = float.PositiveInfinity;
            t = 0f;
            for (int axis = 0; axis < 2; axis++)
            {
                float oa = axis == 0 ? o.x : o.y;
                float da = axis == 0 ? d.x : d.y;
                float ha = axis == 0 ? half.x : half.y;
                if (Math.Abs(da) < 1E-12f)
                {
                    if (oa < -ha || oa > ha)
                    {
                        return false;
                    }
                    continue;
                }
                float t1 = (-ha - oa) / da;
                float t2 = (ha - oa) / da;
                if (t1 > t2)
                {
                    (t1, t2) = (t2, t1);
                }
                tMin = Math.Max(tMin, t1);
                tMax = Math.Min(tMax, t2);
                if (tMin > tMax)
                {
                    return false;
                }
            }
            t = tMin;
            return true;
        }

        private static bool RayCircle(Vector2 o, Vector2 d, float radius, out float t)
        {
            t = 0f;
            float b = Vector2.Dot(o, d);
            float c = o.sqrMagnitude - radius * radius;
            float disc = b * b - c;
            if (disc < 0f)
            {
                return false;
            }
            t = -b - (float)Math.Sqrt(disc);
            return t >= 0f;
        }
    }
}
