/*
 * Each frame, moves every non-destroyed entity that has Translation and Position by Direction ×
 * Velocity × Time.deltaTime. Entities that have a ViewPrefab but no View yet are skipped.
 */
using Entitas;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Updates entity pos when it changed translation component.
    /// </summary>
    public class TranslationUpdatePositionSystem : IExecuteSystem
    {
        private readonly IGroup<GameEntity> translationGroup;

        public TranslationUpdatePositionSystem(Contexts contexts)
        {
            translationGroup = contexts.game.GetGroup(
                GameMatcher.AllOf(GameMatcher.Translation, GameMatcher.Position)
                .NoneOf(GameMatcher.Destroyed));
        }

        public void Execute()
        {
            foreach (var entity in translationGroup)
            {
                // Such an entity's view has not been created yet, so it keeps its position until
                // the view exists.
                if (!entity.hasView && entity.hasViewPrefab)
                {
                    continue;
                }
                var currentPos = entity.position.Value;
                // For example, direction (1,0), velocity 4 and deltaTime 0.02 give a step of
                // (0.08,0).
                var deltaMovement = entity.translation.Direction * (entity.translation.Velocity * Time.deltaTime);
                var newPos = currentPos + deltaMovement;
                entity.ReplacePosition(newPos);
            }
        }
    }
}
