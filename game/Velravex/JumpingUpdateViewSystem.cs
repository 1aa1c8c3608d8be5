/*
 * Same trigger as the other jump-start systems: works out how long the flight will take and passes
 * that to the actor's jumping view. The duration is the straight-line distance from the actor's
 * position to the final position, divided by the jump velocity.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Plays the jump on the actor's view for as long as the flight takes.
    /// </summary>
    public class JumpingUpdateViewSystem : ReactiveSystem<GameEntity>
    {
        public JumpingUpdateViewSystem(Contexts contexts) : base(contexts.game)
        {
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.SpecialMovePerforming.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            return entity.isSpecialMovePerforming && entity.hasSpecialMoveJumping && entity.hasSpecialMoveFinalPosition;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var e in entities)
            {
                var owner = SpecialMoveHelper.GetActorForSpecialMove(e);
                // Actors without a jumping view or a position are skipped, since there is nothing
                // to play the jump on or no start point.
                if (owner == null || !owner.hasJumpingView || !owner.hasPosition)
                {
                    continue;
                }

                var velocity = e.specialMoveJumping.Value.Velocity;
                var distance = Vector2.Distance(owner.position.Value, e.specialMoveFinalPosition.Value);
                // For a distance of 6 at velocity 4 the duration is 1.5. A velocity of zero or
                // below gives 0 instead of dividing by zero.
                var duration = velocity > 0f ? distance / velocity : 0f;
                // In JumpingView, DoJump stores the duration and hides the anticipation marker.
                owner.jumpingView.Value.DoJump(duration);
            }
        }
    }
}
