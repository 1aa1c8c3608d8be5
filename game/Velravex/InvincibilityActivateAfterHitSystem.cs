/*
 * Grants timed invincibility to entities that have just taken damage and are still alive. It
 * reacts to HealthDamaged being added and skips entities already marked dead. It then asks
 * InvincibilityHelper whether the entity has settings and positive health before starting the
 * timer.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

namespace Velravex
{
    public class InvincibilityActivateAfterHitSystem : ReactiveSystem<GameEntity>
    {
        public InvincibilityActivateAfterHitSystem(Contexts contexts) : base(contexts.game)
        {
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.HealthDamaged.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            return entity.isHealthDamaged && !entity.isHealthDead;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var entity in entities)
            {
                if (InvincibilityHelper.CanAddAfterHitInvincibility(entity))
                {
                    // Starting also clears the elapsed time, so the timer counts the configured
                    // duration from zero.
                    entity.StartInvincibility(entity.invincibilitySettings.Value.InvincibilityTime);
                }
            }
        }
    }
}
