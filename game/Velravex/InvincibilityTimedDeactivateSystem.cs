/*
 * Ends timed invincibility when the elapsed time is set to zero or below. It clears the flag and
 * both timer components, and hides the damage view's effect. Replacing the component also counts
 * as an addition for the collector, so the duration system's reset to zero triggers this system.
 */
using System.Collections.Generic;
using System.Linq;
using Entitas;

namespace Velravex
{
    public class InvincibilityTimedDeactivateSystem : ReactiveSystem<GameEntity>
    {
        public InvincibilityTimedDeactivateSystem(Contexts contexts) : base(contexts.game)
        {
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.InvincibilityElapsedTime.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            // Positive elapsed values are ordinary ticks and are ignored.
            return entity.invincibilityElapsedTime.Value <= 0;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            entities.ToList().ForEach(e =>
            {
                e.EndInvincibility();
                if (e.hasDamageView)
                {
                    e.damageView.Value.ShowInvincibility(false);
                }
            });
        }
    }
}
