/*
 * When a jump move starts performing, creates a ground marker at its final position for each jump
 * with a marker prefab. The marker is made by GroundMarkerHelper from the prefab, the actor, the
 * final position and a radius. It is then flagged so that JumpingDestroyLandingMarkerSystem can
 * find and remove it when the move ends.
 */
using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    /// <summary>
    /// Marks the landing spot on the ground when a jump starts.
    /// </summary>
    public class JumpingCreateLandingMarkerSystem : ReactiveSystem<GameEntity>
    {
        public JumpingCreateLandingMarkerSystem(Contexts contexts) : base(contexts.game)
        {
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.SpecialMovePerforming.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            return entity.isSpecialMovePerforming && entity.hasSpecialMoveJumping && entity.hasSpecialMoveFinalPosition
                   && entity.specialMoveJumping.Value.LandingMarkerPrefab != null;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var e in entities)
            {
                var owner = SpecialMoveHelper.GetActorForSpecialMove(e);
                // Destroyed or unresolved actors get no marker.
                if (owner == null || owner.isDestroyed)
                {
                    continue;
                }

                var jumpingData = e.specialMoveJumping.Value;
                // The marker shows the damage area when the landing has one, otherwise the landing spot.
                var radius = jumpingData.HasLandingAoe && jumpingData.LandingAoe != null
                    ? jumpingData.LandingAoe.Range
                    : jumpingData.CheckRadius;
                var marker = GroundMarkerHelper.CreateGroundMarker(jumpingData.LandingMarkerPrefab, owner,
                    e.specialMoveFinalPosition.Value, radius);
                // JumpingDestroyLandingMarkerSystem finds markers by this flag together with an
                // Owner component; an untagged marker would not be removed when the jump lands.
                marker.isSpecialMoveJumpingLandingMarker = true;
            }
        }
    }
}
