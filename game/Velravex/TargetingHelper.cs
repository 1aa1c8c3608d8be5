using UnityEngine;

namespace Velravex
{
    public static class TargetingHelper
    {
        /// <summary>
        /// The actor's current target; null without one or when it is gone.
        /// </summary>
        public static GameEntity GetCurrentTarget(GameEntity actor)
        {
            if (actor == null || !actor.hasTargetingCurrentTarget)
            {
                return null;
            }

            return Contexts.sharedInstance.game.GetEntityWithId(actor.targetingCurrentTarget.EntityId);
        }

        /// <summary>
        /// True when a collider on the blocking layers lies on the line from one point towards the
        /// other, looking no further than maxDistance.
        /// </summary>
        public static bool IsSomethingBlockingView(Vector2 from, Vector2 to, LayerMask blockingLayer, float maxDistance)
        {
            var distance = Mathf.Min(Vector2.Distance(from, to), maxDistance);
            var hit = Physics2D.Raycast(from, (to - from).normalized, distance, blockingLayer);
            return hit.collider != null;
        }
    }
}
