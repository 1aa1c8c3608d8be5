/*
 * Each frame it lowers the height of falling, not-destroyed entities; on reaching the ground it
 * clamps the height, removes Falling and sets FallingCompleted for the completion systems.
 */
using Entitas;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Lowers the height of falling entities; at the ground the fall is completed.
    /// </summary>
    public class FallingUpdateHeightSystem : IExecuteSystem
    {
        private readonly IGroup<GameEntity> group;

        public FallingUpdateHeightSystem(Contexts contexts)
        {
            group = contexts.game.GetGroup(GameMatcher
                .AllOf(GameMatcher.Falling, GameMatcher.Height)
                .NoneOf(GameMatcher.Destroyed));
        }

        public void Execute()
        {
            foreach (var e in group.GetEntities())
            {
                // Example: height 2, velocity 4 and deltaTime 0.6 give -0.4, which is clamped to 0
                // and completes the fall.
                var height = e.height.Value - e.falling.Velocity * Time.deltaTime;
                if (height > 0f)
                {
                    e.ReplaceHeight(height);
                    continue;
                }

                e.ReplaceHeight(0f);
                e.RemoveFalling();
                e.isFallingCompleted = true;
            }
        }
    }
}
