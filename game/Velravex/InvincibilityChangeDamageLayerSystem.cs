/*
 * Keeps an entity's damage-receiver collision layer in step with its invincibility. Adding or
 * removing timed, dash or in-air invincibility triggers the system. The layer is switched off
 * while IsInvincible reports true and back on otherwise, so an entity that loses one kind of
 * invincibility but still holds another stays off the layer.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

namespace Velravex
{
    public class InvincibilityChangeDamageLayerSystem : ReactiveSystem<GameEntity>
    {
        public InvincibilityChangeDamageLayerSystem(Contexts contexts) : base(contexts.game)
        {
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(
                GameMatcher.TimedInvincible.AddedOrRemoved(),
                GameMatcher.DashInvincible.AddedOrRemoved(),
                GameMatcher.InAirInvincible.AddedOrRemoved()
            );
        }

        protected override bool Filter(GameEntity entity)
        {
            // Entities without a collision root have no layer to toggle.
            return entity.hasCollisionRoot;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var entity in entities)
            {
                entity.collisionRoot.Value.SetCollisionLayerActive(CollisionLayer.DAMAGE_RECEIVER, !entity.IsInvincible());
            }
        }
    }
}
