/*
 * Reacts when SpecialMovePerforming is added to a special-move entity that has rushing data and a
 * final position, and turns the move into a translation-to-point on the move's actor.
 */
using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    /// <summary>
    /// When a rush starts, sends its actor straight to the final position at the rush's velocity.
    /// </summary>
    public class RushingPerformRushSystem : ReactiveSystem<GameEntity>
    {
        public RushingPerformRushSystem(Contexts contexts) : base(contexts.game)
        {
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.SpecialMovePerforming.Added());
        }

        /// <summary>
        /// Checks the flag again because it may have been removed before the collected entities are
        /// processed.
        /// </summary>
        protected override bool Filter(GameEntity entity)
        {
            return entity.isSpecialMovePerforming && entity.hasSpecialMoveRushing && entity.hasSpecialMoveFinalPosition;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var e in entities)
            {
                var owner = SpecialMoveHelper.GetActorForSpecialMove(e);
                // Skips moves whose actor is missing or already destroyed, so no translation is
                // put on a dead entity.
                if (owner == null || owner.isDestroyed)
                {
                    continue;
                }

                // TranslationToPointCreateTranslationSystem adds the translation itself.
                owner.ReplaceTranslationToPoint(e.specialMoveFinalPosition.Value, e.specialMoveRushing.Value.Velocity, 0f);
            }
        }
    }
}
