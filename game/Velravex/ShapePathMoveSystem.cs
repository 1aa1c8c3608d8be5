/*
 * Each frame, a moving entity without path settings is first set up, with its points and closed
 * track length cached and its object placed at the start. From the next frame its normalized
 * position advances by speed times frame time over the track length, wraps at 1, and is turned
 * back into a world point.
 */
using System.Collections.Generic;
using System.Linq;
using Entitas;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Moves a trap along its shape path, a closed shape through the path's child points: the saw
    /// view's settings give the start, direction and speed. Removing the path components stops it.
    /// </summary>
    public class ShapePathMoveSystem : IExecuteSystem
    {
        private readonly IGroup<GameEntity> movingGroup;

        public ShapePathMoveSystem(Contexts contexts)
        {
            movingGroup = contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.ShapePath, GameMatcher.ShapePathMovingObject));
        }

        public void Execute()
        {
            foreach (var e in movingGroup.GetEntities())
            {
                // On the setup frame the object is only placed at its start, and movement begins
                // on the next frame.
                if (!e.hasShapePathSettings)
                {
                    Setup(e);
                    continue;
                }

                var path = e.shapePathSettings;
                // A zero length, from no points or all points at one spot, would divide by zero,
                // so such paths stay put.
                if (path.TrackLength <= 0f)
                {
                    continue;
                }

                // Example: position 0.9, a direction whose int value is 1, speed 2, delta time 0.5
                // and length 5 give 0.9 + 0.2 = 1.1, which wraps to 0.1.
                var position = Mathf.Repeat(path.NormalizedCurrentPos
                                            + (int)path.CurrentDirection * path.MoveSpeed * Time.deltaTime / path.TrackLength, 1f);
                e.ReplaceShapePathSettings(path.CurrentDirection, path.Points, path.TrackLength, position, path.MoveSpeed,
                    path.IsOpenEnded);
                e.shapePathMovingObject.Value.position = GetPoint(path.Points, path.TrackLength * position);
            }
        }

        private static void Setup(GameEntity e)
        {
            var settings = e.hasSawView ? e.sawView.Value.PathMovingObjectSettings : default;
            var points = e.shapePath.Value.transform.Cast<Transform>().Select(t => (Vector2)t.position).ToList();
            // The length includes the closing segment from the last point back to the first,
            // through the modulo index.
            var length = points.Select((p, i) => Vector2.Distance(p, points[(i + 1) % points.Count])).Sum();
            e.AddShapePathSettings(settings.startingDirection, points, length, settings.normalizedStartingPos,
                settings.moveSpeed, false);
            if (points.Count > 0)
            {
                e.shapePathMovingObject.Value.position = GetPoint(points, length * settings.normalizedStartingPos);
            }
        }

        /// <summary>
        /// The point at a distance along the closed shape from its first point.
        /// </summary>
        private static Vector2 GetPoint(List<Vector2> points, float distance)
        {
            // Subtracts each segment's length until the remaining distance falls within one
            // segment, then interpolates along it; zero-length segments are passed over.
            for (var i = 0; i < points.Count; i++)
            {
                var from = points[i];
                var to = points[(i + 1) % points.Count];
                var segment = Vector2.Distance(from, to);
                if (distance <= segment && segment > 0f)
                {
                    return Vector2.Lerp(from, to, distance / segment);
                }

                distance -= segment;
            }

            // Reached only when the distance exceeds the summed segments, for example through
            // float rounding, and falls back to the first point.
            return points[0];
        }
    }
}
