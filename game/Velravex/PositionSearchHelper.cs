/*
 * Searches for a free spot near a desired target point. The target is first moved into the min/max
 * distance band around the origin. It is then rotated about the origin in growing angle steps,
 * trying +angle before −angle. Each rotated point is tested against the bounds, the travel line
 * and the landing circle. If a point fails and retries are allowed, shorter distances along the
 * same direction are tried from the maximum downward. The first passing point is returned; if none
 * passes, the result is the origin with found false.
 */
using UnityEngine;

namespace Velravex
{
    public static class PositionSearchHelper
    {
        /// <summary>
        /// The buffers hold 16 entries each, but only the hit count is read, so any hit at all
        /// marks a position as blocked.
        /// </summary>
        private static readonly RaycastHit2D[] TravelCheckResults = new RaycastHit2D[16];
        private static readonly Collider2D[] LandingCheckResults = new Collider2D[16];
        
        public static bool TryFindPosition(PositionSearchConfig searchConfig, Vector2 originPosition, Vector2 targetPosition, out Vector2 foundPosition)
        {
            // foundPosition equals the origin whenever found is false.
            foundPosition = FindFinalPosition(searchConfig, originPosition, targetPosition, out var found);
            return found;
        }

        private static Vector2 FindFinalPosition(PositionSearchConfig searchConfig, Vector2 originPosition, Vector2 targetPosition, out bool found)
        {
            // Moving the target into the band first fixes the radius used by every rotated
            // candidate below.
            targetPosition = ClampTargetPositionIfNeeded(originPosition, targetPosition, searchConfig);

            found = false;
            // With the default step the loop tries 0, 2, … 178 degrees; angle 0 runs twice, as +0
            // and −0. A deviation of 180, the direction exactly opposite the target, is never
            // reached.
            for (int i = 0; i < 180; i += searchConfig.AngleCheckResolution)
            {
                Vector2 positionPositive = FindPositionForAngle(searchConfig, originPosition, targetPosition, i, out found);
                if (found)
                {
                    return positionPositive;
                }

                Vector2 positionNeggative = FindPositionForAngle(searchConfig, originPosition, targetPosition, -i, out found);
                if (found)
                {
                    return positionNeggative;
                }
            }

            return originPosition;
        }

        private static Vector2 ClampTargetPositionIfNeeded(Vector2 origin, Vector2 target, PositionSearchConfig searchConfig)
        {
            float distance = Vector2.Distance(origin, target);
            Vector2 outTarget = target;

            // Example with min 2 and max 5: a target 8 units away is moved to 5 units along the
            // same direction, and one 1 unit away is moved out to 2. A target equal to the origin
            // has a zero direction and stays at the origin.
            bool tooClose = distance < searchConfig.MinimumDistance;
            bool tooFar = distance > searchConfig.MaximumDistance;
            if (tooClose || tooFar)
            {
                Vector2 positionDirection = (target - origin).normalized;
                outTarget = origin + (positionDirection * (tooClose ? searchConfig.MinimumDistance : searchConfig.MaximumDistance));
            }

            return outTarget;
        }

        private static Vector2 FindPositionForAngle(PositionSearchConfig searchConfig, Vector2 originPosition, Vector2 targetPosition, float angle, out bool found)
        {
            found = false;
            Vector2 newPosition = GetNewPositionForAngleOffset(angle, originPosition, targetPosition);
            if (IsPositionCorrect(searchConfig, originPosition, newPosition))
            {
                found = true;
                return newPosition;
            }
            else
            {
                // The retry runs only after the full-distance point fails, and it walks the same
                // rotated direction.
                if (searchConfig.AllowSearchingForBetterDistance)
                {
                    Vector2 positionCloser = FindPositionInBetterDistance(searchConfig, originPosition, newPosition, out found);
                    if (found)
                    {
                        return positionCloser;
                    }
                }
            }

            return originPosition;
        }

        private static Vector2 FindPositionInBetterDistance(PositionSearchConfig searchConfig, Vector2 originPosition, Vector2 targetPosition, out bool found)
        {
            // Starts at MaximumDistance rather than the candidate's own distance, and stops before
            // MinimumDistance. With max 5, min 2 and step 0.1 it tries 5.0, 4.9 and so on down to
            // about 2.1; float rounding may add or drop the last step.
            for (float distance = searchConfig.MaximumDistance; distance > searchConfig.MinimumDistance; distance -= searchConfig.DistanceCheckResolution) 
            {
                Vector2 newPosition = GetNewPositionForDistanceOffset(distance, originPosition, targetPosition);
                if (IsPositionCorrect(searchConfig, originPosition, newPosition))
                {
                    found = true;
                    return newPosition;
                }
            }

            found = false;
            return originPosition;
        }

        private static bool IsTravelLineCorrect(PositionSearchConfig config, Vector2 originPosition, Vector2 targetPosition)
        {
            if (!config.CheckForTravelPath)
            {
                return true;
            }

            LayerMask layerMask = config.TravelCheckLayerMask;
            float radius = config.TravelCheckRadius;

            Vector2 direction = (targetPosition - originPosition).normalized;
            // The circle starts one radius ahead, so its back edge touches the origin. It sweeps
            // the full origin-to-target distance, so its front edge reaches one diameter past the
            // target.
            Vector2 circleCenter = originPosition + (direction * radius);
            float distance = Vector2.Distance(originPosition, targetPosition);

            int hitCount = Physics2D.CircleCastNonAlloc(circleCenter, radius, direction, TravelCheckResults, distance, layerMask);
            return hitCount <= 0;
        }

        private static bool IsLandingSpotCorrect(PositionSearchConfig config, Vector2 targetPosition)
        {
            if (!config.CheckForLandingPosition)
            {
                return true;
            }

            LayerMask layerMask = config.LandingCheckLayerMask;
            float radius = config.LandingCheckRadius;

            // Any collider in the mask within the radius of the spot makes it fail.
            int hitCount = Physics2D.OverlapCircleNonAlloc(targetPosition, radius, LandingCheckResults, layerMask);
            return hitCount <= 0;
        }

        private static Vector2 GetNewPositionForAngleOffset(float angleOffset, Vector2 originPosition, Vector2 targetPosition)
        {
            Vector2 direction = targetPosition - originPosition;
            // Rotates the origin-to-target vector about the z-axis, keeping its length. Positive
            // angles turn counterclockwise, so (5,0) at 90 degrees becomes (0,5).
            direction = Quaternion.Euler(0f, 0f, angleOffset) * direction;
            return originPosition + direction;
        }

        private static Vector2 GetNewPositionForDistanceOffset(float distanceChange, Vector2 originPosition, Vector2 targetPosition)
        {
            // Only the direction is kept. For example, origin (0,0), target (3,4) and distance 2.5
            // give (1.5,2).
            Vector2 direction = (targetPosition - originPosition).normalized;
            return originPosition + (direction * distanceChange);   
        }

        private static bool IsPositionCorrect(PositionSearchConfig config, Vector2 originPosition, Vector2 targetPosition)
        {
            Bounds? searchBounds = config.SearchBounds;
            // The checks short-circuit, so a point outside the bounds never triggers either
            // physics query.
            return (searchBounds == null || searchBounds.Value.Contains(targetPosition))
                && IsTravelLineCorrect(config, originPosition, targetPosition)
                && IsLandingSpotCorrect(config, targetPosition);
        }
    }
}
