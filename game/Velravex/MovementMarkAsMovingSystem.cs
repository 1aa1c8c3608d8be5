/*
 * Each frame sets or clears the Moving flag on every entity that has a movement direction, a
 * destination or the flag itself; MovementUpdateViewSystem reacts when the flag changes.
 */
using Entitas;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Keeps the Moving flag in step with a movable entity having somewhere to go.
    /// </summary>
    public class MovementMarkAsMovingSystem : IExecuteSystem
    {
        private readonly IGroup<GameEntity> group;

        public MovementMarkAsMovingSystem(Contexts contexts)
        {
            // Matching Moving too keeps an entity in the group after it loses both direction and
            // destination, so its flag gets cleared.
            group = contexts.game.GetGroup(GameMatcher
                .AnyOf(GameMatcher.MovementDirection, GameMatcher.MovementDestination, GameMatcher.Moving));
        }

        public void Execute()
        {
            foreach (var e in group.GetEntities())
            {
                var hasDirection = e.hasMovementDirection && e.movementDirection.Value != Vector2.zero;
                e.isMoving = e.isMovable && !e.isDestroyed && (hasDirection || e.hasMovementDestination);
            }
        }
    }
}
