using Entitas;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Runs the timers of entities that live a limited time (a force field, the terminator's effect, a tornado): the lifetime
    /// view's bar shows the part left, and at the end the entity is destroyed.
    /// </summary>
    public class LimitedLifetimeUpdateTimerSystem : IExecuteSystem
    {
        private readonly IGroup<GameEntity> timersGroup;

        public LimitedLifetimeUpdateTimerSystem(Contexts contexts)
        {
            timersGroup = contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.LimitedLifetimeTimer)
                .NoneOf(GameMatcher.Destroyed));
        }

        public void Execute()
        {
            foreach (var e in timersGroup.GetEntities())
            {
                var timer = e.limitedLifetimeTimer;
                var current = Mathf.Min(timer.CurrentDuration + Time.deltaTime, timer.MaxDuration);
                e.ReplaceLimitedLifetimeTimer(current, timer.MaxDuration);
                if (e.hasLimitedLifetimeView)
                {
                    e.limitedLifetimeView.Value.UpdateBar(1f - current / timer.MaxDuration);
                }

                if (current >= timer.MaxDuration)
                {
                    e.isDestroyed = true;
                }
            }
        }
    }
}
