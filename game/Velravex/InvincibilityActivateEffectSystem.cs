/*
 * Turns on the invincibility visual when TimedInvincible is added to a living entity that has an
 * active time. Entities without a damage view, or flagged to use a custom effect, are skipped.
 * InvincibilityTimedDeactivateSystem turns the visual off again.
 */
using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    public class InvincibilityActivateEffectSystem : ReactiveSystem<GameEntity>
    {
        public InvincibilityActivateEffectSystem(Contexts contexts) : base(contexts.game)
        {
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.TimedInvincible.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            // StartInvincibility sets the flag and the active time together, so both are present
            // by the time the collected entities are processed.
            return !entity.isHealthDead && entity.hasInvincibilityActiveTime;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var entity in entities)
            {
                if (entity.hasDamageView && !entity.isInvincibilityCustomEffect)
                {
                    entity.damageView.Value.ShowInvincibility(true);
                }
            }
        }
    }
}
