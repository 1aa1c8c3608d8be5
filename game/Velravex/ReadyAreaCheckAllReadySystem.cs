/*
 * Each frame, compares every ready area that is not yet fully ready with the number of live
 * players, and keeps the area's all-ready flag in line with it. Whenever the flag flips either
 * way, the elapsed time goes back to zero, so ReadyAreaCountdownSystem starts counting again.
 */
using Entitas;

namespace Velravex
{
    /// <summary>
    /// A ready area is all ready while every player is inside it; when someone steps out the wait starts over.
    /// </summary>
    public class ReadyAreaCheckAllReadySystem : IExecuteSystem
    {
        private readonly IGroup<GameEntity> areasGroup;
        private readonly IGroup<GameEntity> playersGroup;

        public ReadyAreaCheckAllReadySystem(Contexts contexts)
        {
            areasGroup = contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.ReadyArea)
                .NoneOf(GameMatcher.ReadyAreaFullyReady, GameMatcher.Destroyed));
            playersGroup = contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.Player).NoneOf(GameMatcher.Destroyed));
        }

        public void Execute()
        {
            var playersCount = playersGroup.count;
            foreach (var area in areasGroup.GetEntities())
            {
                var insideCount = area.hasAreaOfInterestActorsInside ? area.areaOfInterestActorsInside.Value.Count : 0;
                // With no players the area is never ready; with 3 players, 3 or more actors inside
                // make it ready.
                var allReady = playersCount > 0 && insideCount >= playersCount;
                if (allReady == area.isReadyAreaAllActorsReady)
                {
                    continue;
                }

                area.isReadyAreaAllActorsReady = allReady;
                area.ReplaceReadyAreaElapsedTime(0f);
            }
        }
    }
}
