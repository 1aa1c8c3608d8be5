using Entitas;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Counts down the invisibility of actors; when it runs out the actor can be targeted again and its invisibility
    /// view hides.
    /// </summary>
    public class TargetingInvisibleUpdateTimerSystem : IExecuteSystem
    {
        private readonly IGroup<GameEntity> invisibleGroup;

        public TargetingInvisibleUpdateTimerSystem(Contexts contexts)
        {
            invisibleGroup = contexts.game.GetGroup(GameMatcher.TargetingInvisibleTimer);
        }

        public void Execute()
        {
            foreach (var e in invisibleGroup.GetEntities())
            {
                // Counted down in place, so only a new use (a replace) reads as turning invisible.
                e.targetingInvisibleTimer.Value -= Time.deltaTime;
                if (e.targetingInvisibleTimer.Value > 0f)
                {
                    continue;
                }

                e.RemoveTargetingInvisibleTimer();
                if (e.hasTargetingInvisibleView)
                {
                    e.targetingInvisibleView.Value.SetVisible(false);
                }
            }
        }
    }
}
