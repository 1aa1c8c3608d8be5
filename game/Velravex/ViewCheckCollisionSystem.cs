/*
 * Sweeps an entity's checking collider from its Transform position to its new Position and stops
 * it at the first collider it meets. Execute measures the gap between the two, CastFromCollider
 * casts a matching shape along it against the collision root's layer mask, and ProcessHit pulls
 * Position back to the contact and creates a separate TriggerEnter entity. CollisionCheckLastHit
 * and ColliderToIgnore last between runs and decide which hits are skipped.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

namespace Velravex
{
    public class ViewCheckCollisionSystem : ReactiveSystem<GameEntity>
    {
        public ViewCheckCollisionSystem(Contexts contexts) : base(contexts.game)
        {
        }
        
        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(
                GameMatcher.Position.Added()
            );
        }

        protected override bool Filter(GameEntity entity)
        {
            // Entities with a Rigidbody2D are checked only while it is simulated; entities without
            // one pass this part.
            return entity.hasCollisionChecker && entity.hasCollisionRoot && (!entity.hasRigidbody2d || entity.rigidbody2d.Value.simulated);
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var e in entities)
            {
                var currentPosition = e.position.Value;
                var transformPosition = (Vector2)e.transform.Value.position;
                var distance = Vector2.Distance(currentPosition, transformPosition);
                // When Position equals the transform position, distance is 0 and the normalized
                // direction is the zero vector, so the cast covers no length.
                var direction = (currentPosition - transformPosition).normalized;

                var layerMask = e.collisionRoot.Value.CollisionLayerMask;
                var hit = CastFromCollider(
                    e.collisionChecker.Value.CheckingCollider, 
                    transformPosition, 
                    direction, 
                    distance,
                    layerMask);
                
                ProcessHit(hit, transformPosition, direction, e);
            }
        }

        RaycastHit2D CastFromCollider(Collider2D collider, Vector2 position, Vector2 direction, float distance, LayerMask layerMask)
        {
            // Capsules keep their size and orientation and circles their radius; any other
            // collider is cast as an unrotated box the size of its world bounds.
            if (collider is CapsuleCollider2D capsuleCollider)
            {
                return Physics2D.CapsuleCast(position, 
                    capsuleCollider.size, 
                    capsuleCollider.direction, 
                    0f, 
                    direction, 
                    distance, 
                    layerMask);
            }

            if (collider is CircleCollider2D circleCollider)
            {
                return Physics2D.CircleCast(position, 
                    circleCollider.radius, direction, distance, 
                    layerMask);
            }
            
            return Physics2D.BoxCast(position, 
                collider.bounds.size, 
                0f, 
                direction,
                distance,
                layerMask);
        }

        void ProcessHit(RaycastHit2D hit, Vector2 currentPosition, Vector2 direction, GameEntity entity)
        {
            // A stored collider to ignore is dropped once the cast hits something else or nothing,
            // so it suppresses hits only while that same collider keeps being hit.
            if (entity.hasColliderToIgnore && entity.colliderToIgnore.Value != hit.collider)
            {
                entity.RemoveColliderToIgnore();
            }
            
            if (hit.collider != null && !entity.hasColliderToIgnore && !IsHitIgnored(hit, entity))
            {
                // The position passed in is the transform's, so the entity lands at the contact
                // point rather than further along its intended move.
                var distanceToTarget = hit.distance;
                // From (0,0) heading (1,0) with a cast distance of 2, the new position is (2,0).
                var newPosition = currentPosition + (distanceToTarget * direction);
                entity.ReplacePosition(newPosition);

                // Remembering the collider lets IsHitIgnored skip it on later casts, so staying in
                // contact raises one TriggerEnter until a cast hits nothing.
                entity.ReplaceCollisionCheckLastHit(hit.collider);
                
                Contexts.sharedInstance.game.CreateEntity()
                    .AddTriggerEnter(entity.view.Value, hit.transform.gameObject);
            }

            if (hit.collider == null && entity.hasCollisionCheckLastHit)
            {
                entity.RemoveCollisionCheckLastHit();
            }
        }

        bool IsHitIgnored(RaycastHit2D hit, GameEntity entity)
        {
            var passThroughLastHit = false;
            if (entity.hasCollisionCheckLastHit)
            {
                passThroughLastHit = entity.collisionCheckLastHit.Value == hit.collider;
            }
            
            // Colliders marked IgnoredByThrows are skipped only by entities that have a
            // Trajectory.
            var isIgnoreThrow = entity.hasTrajectory && hit.collider.GetComponent<IgnoredByThrows>() != null;

            return passThroughLastHit || isIgnoreThrow;
        }
    }
}
