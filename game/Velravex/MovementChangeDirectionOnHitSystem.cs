/*
 * Reacts when a collision check records a last hit on an entity that changes direction on hit. It
 * estimates which face of the hit collider's axis-aligned bounds the entity sits beside and
 * reflects the direction off that face when the direction points into it. Position stays
 * untouched.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Bounces entities that walk in one direction off whatever the collision check just stopped them at.
    /// </summary>
    public class MovementChangeDirectionOnHitSystem : ReactiveSystem<GameEntity>
    {
        public MovementChangeDirectionOnHitSystem(Contexts contexts) : base(contexts.game)
        {
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.CollisionCheckLastHit.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            return entity.isMovementChangeDirectionOnHit && entity.hasMovementDirection && entity.hasCollisionCheckLastHit
                   && entity.hasPosition && !entity.isDestroyed;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var e in entities)
            {
                var collider = e.collisionCheckLastHit.Value;
                if (collider == null)
                {
                    continue;
                }

                var direction = e.movementDirection.Value;
                var normal = GetNormal(collider.bounds, e.position.Value);
                // Only a move into the surface is turned back.
                if (Vector2.Dot(direction, normal) < 0f)
                {
                    e.ReplaceMovementDirection(Vector2.Reflect(direction, normal));
                }
            }
        }

        /// <summary>
        /// Side of the hit collider's box that faces the entity.
        /// </summary>
        private static Vector2 GetNormal(Bounds bounds, Vector2 position)
        {
            var offset = position - (Vector2)bounds.center;
            var extents = bounds.extents;
            // Offsets are divided by the half-sizes so long boxes compare fairly. For example,
            // with extents (2,1) centred at (0,0) and the entity at (1.8,0.5), x=0.9 and y=0.5, so
            // the normal is (1,0), and a direction of (-1,0.5) reflects to (1,0.5).
            var x = extents.x > 0f ? Mathf.Abs(offset.x) / extents.x : 0f;
            var y = extents.y > 0f ? Mathf.Abs(offset.y) / extents.y : 0f;
            // A tie, such as an exact corner, picks the horizontal face.
            if (x >= y)
            {
                return new Vector2(Mathf.Sign(offset.x), 0f);
            }
            return new Vector2(0f, Mathf.Sign(offset.y));
        }
    }
}
