/*
 * Reacts when FallingCompleted is added, and runs AttackHelper.AffectEmptyTarget on entities that
 * also carry the affect flag and are not destroyed; FallingSystems adds it after the height update
 * and before the destroy system.
 */
using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    /// <summary>
    /// A fall flagged to affect hits the empty ground where it lands.
    /// </summary>
    public class FallingAffectOnCompletedSystem : ReactiveSystem<GameEntity>
    {
        public FallingAffectOnCompletedSystem(Contexts contexts) : base(contexts.game)
        {
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.FallingCompleted.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            // Entitas checks this when the system executes, so an entity destroyed since the flag
            // was added is skipped.
            return entity.isFallingCompleted && entity.isFallingAffectOnCompleted && !entity.isDestroyed;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var e in entities)
            {
                AttackHelper.AffectEmptyTarget(e);
            }
        }
    }
}
