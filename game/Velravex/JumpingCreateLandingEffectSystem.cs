/*
 * Reacts when the performing flag is removed from a special-move entity, that is, when the move
 * ends. Filter keeps jump moves that have a landing effect prefab. For each one, the actor is
 * resolved through SpecialMoveHelper, and a dummy view of the prefab is created at the actor's
 * current position.
 */
using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    /// <summary>
    /// Shows the landing effect where the actor lands.
    /// </summary>
    public class JumpingCreateLandingEffectSystem : ReactiveSystem<GameEntity>
    {
        private readonly GameContext game;

        public JumpingCreateLandingEffectSystem(Contexts contexts) : base(contexts.game)
        {
            game = contexts.game;
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.SpecialMovePerforming.Removed());
        }

        protected override bool Filter(GameEntity entity)
        {
            // The flag is checked again because it may have been set again between collection and
            // Execute; such a move has not landed.
            return entity.hasSpecialMoveJumping && !entity.isSpecialMovePerforming
                   && entity.specialMoveJumping.Value.LandingEffectPrefab != null;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var e in entities)
            {
                var owner = SpecialMoveHelper.GetActorForSpecialMove(e);
                // Without a position there is no place for the effect, so the actor is skipped.
                if (owner == null || !owner.hasPosition)
                {
                    continue;
                }
                game.CreateDummyView(e.specialMoveJumping.Value.LandingEffectPrefab, owner.position.Value);
            }
        }
    }
}
