/*
 * Reacts when FallingCompleted is added and marks flagged entities Destroyed; FallingSystems runs
 * it after the affect system, so a fall carrying both flags still hits the ground first.
 */
using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    /// <summary>
    /// Destroys entities flagged to go once their fall is completed.
    /// </summary>
    public class FallingDestroyOnCompletedSystem : ReactiveSystem<GameEntity>
    {
        public FallingDestroyOnCompletedSystem(Contexts contexts) : base(contexts.game)
        {
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.FallingCompleted.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            // Unlike the affect system, this has no Destroyed check, because setting the flag
            // again changes nothing.
            return entity.isFallingCompleted && entity.isFallingDestroyOnCompleted;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var e in entities)
            {
                e.isDestroyed = true;
            }
        }
    }
}
