/*
 * Tracks progress along a move to a point as the straight-line distance from the start position
 * divided by the starting distance stored by TranslationToPointCreateTranslationSystem; entities
 * already marked done or destroyed are left out.
 */
using Entitas;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Each frame stores the travelled distance as a fraction of the starting distance.
    /// </summary>
    public class TranslationToPointCalculateElapsedDistanceSystem : IExecuteSystem
    {
        private readonly IGroup<GameEntity> group;

        public TranslationToPointCalculateElapsedDistanceSystem(Contexts contexts)
        {
            group = contexts.game.GetGroup(GameMatcher
                .AllOf(GameMatcher.TranslationToPoint, GameMatcher.TranslationToPointStartPosition,
                    GameMatcher.TranslationToPointStartingDistance, GameMatcher.Position)
                .NoneOf(GameMatcher.TranslationDone, GameMatcher.Destroyed));
        }

        public void Execute()
        {
            foreach (var e in group.GetEntities())
            {
                var startingDistance = e.translationToPointStartingDistance.Value;
                var travelled = Vector2.Distance(e.position.Value, e.translationToPointStartPosition.Value);
                // A zero starting distance counts as arrived (1) rather than dividing by zero; 3
                // travelled of 4 gives 0.75.
                var normalized = startingDistance > 0f ? travelled / startingDistance : 1f;
                e.ReplaceTranslationToPointNormalizedElapsedDistance(normalized);
            }
        }
    }
}
