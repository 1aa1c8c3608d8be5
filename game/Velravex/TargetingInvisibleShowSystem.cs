/*
 * Reacts when TargetingInvisibleTimer is added or replaced and switches the invisibility view on;
 * TargetingInvisibleUpdateTimerSystem hides it again when the timer runs out.
 */
using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    /// <summary>
    /// An actor that turns invisible shows it on its invisibility view.
    /// </summary>
    public class TargetingInvisibleShowSystem : ReactiveSystem<GameEntity>
    {
        public TargetingInvisibleShowSystem(Contexts contexts) : base(contexts.game)
        {
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.TargetingInvisibleTimer.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            // Actors without an invisibility view are skipped here, yet
            // TargetingSelectTargetSystem still ignores them while their timer is positive.
            return entity.hasTargetingInvisibleTimer && entity.hasTargetingInvisibleView;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var e in entities)
            {
                e.targetingInvisibleView.Value.SetVisible(true);
            }
        }
    }
}
