using Entitas;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Counts the time an actor has been the high-priority target (taunting); once it reaches the active duration
    /// the actor is an ordinary target again.
    /// </summary>
    public class TargetingHighPriorityUpdateTimerSystem : IExecuteSystem
    {
        private readonly IGroup<GameEntity> highPriorityGroup;

        public TargetingHighPriorityUpdateTimerSystem(Contexts contexts)
        {
            highPriorityGroup = contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.TargetingHighPriority,
                GameMatcher.TargetingHighPriorityActiveDuration));
        }

        public void Execute()
        {
            foreach (var e in highPriorityGroup.GetEntities())
            {
                var elapsed = (e.hasTargetingHighPriorityElapsedTime ? e.targetingHighPriorityElapsedTime.Value : 0f) + Time.deltaTime;
                if (elapsed < e.targetingHighPriorityActiveDuration.Value)
                {
                    e.ReplaceTargetingHighPriorityElapsedTime(elapsed);
                    continue;
                }

                e.isTargetingHighPriority = false;
                e.RemoveTargetingHighPriorityActiveDuration();
                if (e.hasTargetingHighPriorityElapsedTime)
                {
                    e.RemoveTargetingHighPriorityElapsedTime();
                }
            }
        }
    }
}
