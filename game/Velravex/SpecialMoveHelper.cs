/*
 * Resolves the links around special moves and finds landing positions for them. A special-move
 * entity points to its actor through an owner id, and the actor keeps a set of its special-move
 * ids. The lookups follow those links through the shared game context. TryFindNewPosition builds a
 * search config from the move's data and hands it to PositionSearchHelper. Before that, it
 * stretches the target to maximum range when the move requires it.
 */
using System.Linq;
using UnityEngine;

namespace Velravex
{
    public static class SpecialMoveHelper
    {
        /// <summary>
        /// Read from the shared instance on every access rather than cached.
        /// </summary>
        private static GameContext GameContext => Contexts.sharedInstance.game;
        
        public static GameEntity GetActorForSpecialMove(GameEntity specialMove)
        {
            // The special move must carry an owner. The result is whatever GetEntityWithId returns
            // for that id.
            return GameContext.GetEntityWithId(specialMove.owner.OwnerId);
        }

        public static GameEntity GetJumpingForSpecialMoveActor(GameEntity specialMoveActor)
        {
            // Returns the first linked move with jumping data, or null if none has it. HashSet
            // order is not defined, so with several jumping moves any one of them may be returned.
            return specialMoveActor.specialMoveActor.SpecialMoveEntities
                .Select(id => GameContext.GetEntityWithId(id)).FirstOrDefault(x => x.hasSpecialMoveJumping);
        }
        
        public static GameEntity GetRushingForSpecialMoveActor(GameEntity specialMoveActor)
        {
            return specialMoveActor.specialMoveActor.SpecialMoveEntities
                .Select(id => GameContext.GetEntityWithId(id)).FirstOrDefault(x => x.hasSpecialMoveRushing);
        }

        public static bool TryFindNewPosition(GameEntity e, Vector2 targetPosition, out Vector2 foundPosition)
        {
            var specialMoveData = e.specialMove.Value;
            var owner = GetActorForSpecialMove(e); 
            var ownerPosition = owner.position.Value;
            // The search runs from the actor's current position toward this end point, which may
            // have been stretched.
            var usableEndPosition = GetEndPosition(ownerPosition, e, targetPosition);
            
            // The landing and travel checks are both switched on and share one radius.
            var searchingConfig = new PositionSearchConfig
            {
                // distance finding
                AllowSearchingForBetterDistance = specialMoveData.SearchingData.SearchForBetterDistance,
                MinimumDistance = specialMoveData.Range.Min,
                MaximumDistance = specialMoveData.Range.Max,
                
                // landing position check
                CheckForLandingPosition = true,
                LandingCheckRadius = specialMoveData.CheckRadius,
                LandingCheckLayerMask = specialMoveData.LandingCheckLayer,
                
                // travel check from point -> to point
                CheckForTravelPath = true,
                TravelCheckRadius = specialMoveData.CheckRadius,
                TravelCheckLayerMask = specialMoveData.TravelCheckLayer,
            };

            return PositionSearchHelper.TryFindPosition(searchingConfig, ownerPosition, usableEndPosition, out foundPosition);
        }

        private static Vector2 GetEndPosition(Vector2 startPoint, GameEntity specialMove, Vector2 targetPosition)
        {
            if (specialMove.specialMove.Value.AlwaysUseMaximumRange)
            {
                // For example, an actor at (0,0) with a target at (3,4) and a Range.Max of 10
                // gives direction (0.6,0.8) and an end of (6,8). If the target equals the start,
                // normalized is zero and the end stays at the start.
                var directionToTarget = (targetPosition - startPoint).normalized;
                targetPosition = startPoint + directionToTarget * specialMove.specialMove.Value.Range.Max;
            }

            return targetPosition;
        }
    }
}
