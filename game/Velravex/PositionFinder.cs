/*
 * Resolves target points for an entity: where its weapon entity is aiming, where its current
 * target stands, or a random point around an origin. It falls back to the entity's own position
 * when no aim position or live target is known.
 */
using UnityEngine;

namespace Velravex
{
    public static class PositionFinder
    {
        public static Vector2 GetAimingPosition(GameContext gameContext, GameEntity entity)
        {
            var targetingEntity = gameContext.GetEntityWithId(entity.attackingActor.WeaponEntityId);
            return !targetingEntity.hasAimingCurrentPosition ? entity.position.Value : targetingEntity.aimingCurrentPosition.Value;
        }

        public static Vector2 GetPositionToClosestTarget(GameContext gameContext, GameEntity entity)
        {
            var targetPosition = entity.position.Value;
            if (entity.hasTargetingCurrentTarget)
            {
                var targetingEntity = gameContext.GetEntityWithId(entity.targetingCurrentTarget.EntityId); 
                // A missing or destroyed target leaves the entity's own position as the result.
                if (targetingEntity != null && !targetingEntity.isDestroyed)
                {
                    targetPosition = targetingEntity.position.Value;
                }
            }

            return targetPosition;
        }

        public static Vector2 GetRandomPositionInRange(Vector2 origin, float range)
        {
            // Gives a uniformly random point within the disc. For example, range 3 yields a point
            // at most 3 units from the origin.
            Vector2 rndCircle = Random.insideUnitCircle * range;
            return origin + rndCircle;
        }
    }
}
