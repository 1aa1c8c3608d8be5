/*
 * Reacts when the performing flag is removed from a jump move that has an owner. It then destroys
 * every landing marker whose owner id matches that move's owner id. The marker group is built once
 * in the constructor and scanned in full for each finished move.
 */
using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    /// <summary>
    /// Removes the actor's landing markers once the jump has landed.
    /// </summary>
    public class JumpingDestroyLandingMarkerSystem : ReactiveSystem<GameEntity>
    {
        private readonly IGroup<GameEntity> markersGroup;

        public JumpingDestroyLandingMarkerSystem(Contexts contexts) : base(contexts.game)
        {
            markersGroup = contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.SpecialMoveJumpingLandingMarker, GameMatcher.Owner));
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.SpecialMovePerforming.Removed());
        }

        protected override bool Filter(GameEntity entity)
        {
            // Moves whose flag was set again before Execute are left alone, so markers of a jump
            // that has not landed stay.
            return entity.hasSpecialMoveJumping && !entity.isSpecialMovePerforming && entity.hasOwner;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var e in entities)
            {
                // Markers are owned by the actor, which is the special move's owner.
                var actorId = e.owner.OwnerId;
                // All matching markers are flagged, not only the first, since an actor may have
                // more than one.
                foreach (var marker in markersGroup.GetEntities())
                {
                    if (marker.owner.OwnerId == actorId)
                    {
                        marker.isDestroyed = true;
                    }
                }
            }
        }
    }
}
