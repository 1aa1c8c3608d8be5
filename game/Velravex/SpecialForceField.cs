/*
 * Holds a scene tool that fits a force field rectangle around its own position, plus the Entitas
 * component that links an entity to its ForceFieldView. The tool casts rays against a layer mask,
 * bounds the hit points with an axis-aligned rectangle, and passes the four corners to the view.
 * It draws gizmos for the hits and corners. The hit and corner lists are reused across calls.
 */
using Entitas;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Velravex
{
    public class Debug_ShieldMaker : MonoBehaviour
    {
        [SerializeField] private LayerMask layerMask;
        [SerializeField] private int rays;
        [SerializeField] private float rayLength;

        [SerializeField] private ForceFieldView forceFieldView;

        private void FindSize()
        {
            hits.Clear();

            // Needs rays of at least 1. With zero, no hits are recorded and First throws on the
            // empty list.
            float angleStep = 360f / rays;
            Vector2 origin = transform.position;

            for (int i = 0; i < rays; i++)
            {
                float angle = angleStep * i;
                var point = Quaternion.Euler(0, 0, angle) *
                    Vector2.right;


                // This length reaches the edge of a square with half-side rayLength along the
                // ray's angle. With rayLength 2, it is 2 at 0 degrees and about 2.83 at 45
                // degrees, which is the square's corner.
                float length = Mathf.Min(Mathf.Abs(rayLength / Mathf.Cos(angle * Mathf.Deg2Rad)),
                    Mathf.Abs(rayLength / Mathf.Cos((90 - angle) * Mathf.Deg2Rad)));

                var hit = Physics2D.Raycast(origin, point, length, layerMask);
                if (hit.collider != null)
                {
                    // Hits are stored relative to the origin, so a nearer collider pulls that side
                    // of the rectangle inward.
                    hits.Add(hit.point - origin);
                }
                else
                {
                    Vector2 hitPosition = point * length;
                    hits.Add(hitPosition);
                }
            }

            var orderedx = hits.OrderBy(v2 => v2.x);
            var ordered = hits.OrderBy(v2 => v2.y);

            // The extremes across all offsets form the bounding rectangle.
            float xMin = orderedx.First().x;
            float xMax = orderedx.Last().x;
            float yMin = ordered.First().y;
            float yMax = ordered.Last().y;

            corners.Clear();
            // Corner order is (xMax,yMax), (xMax,yMin), (xMin,yMin), (xMin,yMax), which is the
            // order ForceFieldView.Show reads.
            corners.Add(new Vector2(xMax, yMax) + origin);
            corners.Add(new Vector2(xMax, yMin) + origin);
            corners.Add(new Vector2(xMin, yMin) + origin);
            corners.Add(new Vector2(xMin, yMax) + origin);

            forceFieldView.Show(corners.ToArray());
        }

        private void OnDrawGizmos()
        {
            Gizmos.color = Color.white;
            foreach (var hit in hits)
            {
                // Hit offsets are relative, so the object's position is added back; corners are
                // already in world space.
                Gizmos.DrawSphere(hit + (Vector2)transform.position ,0.3f);
            }

            Gizmos.color = Color.red;
            foreach (var point in corners)
            {
                Gizmos.DrawSphere(point, 0.3f);
            }
        }

        private List<Vector2> hits = new List<Vector2>();
        private List<Vector2> corners = new List<Vector2>();
    }

    /// <summary>
    /// SpecialSpawnForceFieldHandler reads this component in its view-created callback to reach the
    /// ForceFieldView.
    /// </summary>
    [Game]
    [ViewLink]
    public sealed class ForceFieldViewComponent : IComponent
    {
        public ForceFieldView Value;
    }
}
