using Entitas;
using System.Collections.Generic;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Sets jump height.
    /// </summary>
    public class TrajectoryEvaluateSystem : ReactiveSystem<GameEntity>
    {
        public TrajectoryEvaluateSystem(Contexts contexts) : base(contexts.game)
        {

        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.TranslationToPointNormalizedElapsedDistance);
        }

        protected override bool Filter(GameEntity entity)
        {
            // Filter needed because the trigger fires for every entity with elapsed distance, not
            // only jumping ones.
            return entity.hasTrajectory && entity.hasTranslationToPointNormalizedElapsedDistance;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Walk percent
                var walkPercent = entity.translationToPointNormalizedElapsedDistance.Value;

                // Trajectory
                var startingHeight = entity.trajectory.StartingHeight;
                var maxHeight = entity.trajectory.MaxHeight;

                // Apply starting position offset
                var heightOffset = CalculateOffset(startingHeight, maxHeight);
                // The offset shifts the start of the arc so height at 0 percent equals the
                // starting height; the shift fades linearly to 0 at 100 percent, so the landing
                // point stays fixed.
                walkPercent += Mathf.Lerp(heightOffset, 0f, walkPercent);

                // Calculate and set height
                var height = CalculateHeight(maxHeight, walkPercent);
                entity.ReplaceHeight(height);
            }
        }

        /// <summary>
        /// Calculate height by parabola formula (-b?v(b?-4v?(h/4))) / (2v)
        /// </summary>
        /// <param name="startingHeight"> h - height that obsticale will have at 0 percent</param>
        /// <param name="maxHeight"> v - maximum height</param>
        /// <returns> parabola's X non-zero solution </returns>
        private float CalculateOffset(float startingHeight, float maxHeight)
        {
            // Solves -4v t² + 4v t = h for the smaller t; with v = 2 and h = 1 this gives (2 - √(4
            // - 2)) / 4 ≈ 0.146. A starting height above the max height makes the root negative
            // and yields NaN.
            return (maxHeight - Mathf.Sqrt(maxHeight * maxHeight - 4 * maxHeight * (startingHeight / 4))) / (2 * maxHeight);
        }

        /// <summary>
        /// Parabola equation for calculating mid-air height
        /// </summary>
        /// <param name="maxHeight"> v - maximum height</param>
        /// <param name="t"> x - walking percent</param>
        /// <returns>mid-air height</returns>
        private float CalculateHeight(float maxHeight, float t)
        {
            // Parabola with zeros at 0 and 1 and its peak v at 0.5, e.g. v = 2 and t = 0.25 gives
            // 1.5.
            return -4 * maxHeight * t * t + 4 * maxHeight * t;
        }
    }
}
