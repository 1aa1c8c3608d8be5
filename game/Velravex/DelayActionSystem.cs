/*
 * Runs callbacks after a delay using Entitas game entities. CreateDelayedAction creates an entity
 * that holds the callback and its delay and is flagged for destruction once done. On each Execute,
 * DelayActionSystem adds Time.deltaTime to every pending entity's elapsed time until that time
 * reaches the delay. It then invokes the action, marks the entity done and, if requested,
 * destroyed. Done entities are skipped on later frames.
 */
using Entitas;
using System;
using UnityEngine;

namespace Velravex
{
    [Game] public sealed class DelayActionComponent : IComponent { public Action Action; public float Delay; }
    [Game] public sealed class DelayActionDoneComponent : IComponent { }
    [Game] public sealed class DelayActionElapsedTimeComponent : IComponent { public float Value; }
    [Game] public sealed class DelayActionDestroyOnDoneComponent : IComponent { }

    [Game] public sealed class PendingActionComponent : IComponent { public int TargetId; }

    public class DelayHelper
    {
        public static void CreateDelayedAction(Action onDone, float delay)
        {
            var e = Contexts.sharedInstance.game.CreateEntity();
            e.isDelayActionDestroyOnDone = true;
            e.AddDelayAction(onDone.Invoke, delay);
        }
    }

    public class DelayActionSystem : IExecuteSystem
    {
        private readonly IGroup<GameEntity> _delayActionsGroup;

        
        public DelayActionSystem(Contexts contexts)
        {
            _delayActionsGroup = contexts.game.GetGroup(GameMatcher.DelayAction);
        }
        

        public void Execute()
        {
            // GetEntities returns an array snapshot, so flagging entities done or destroyed inside
            // the loop does not disturb the iteration.
            foreach (var e in _delayActionsGroup.GetEntities()) {
                if (e.isDelayActionDone) continue;

                // The timer starts at zero and this frame's delta is added at once. For example,
                // with Delay 0.5 and 0.2 s frames, elapsed goes 0.2, 0.4, 0.6, so the action fires
                // on the third execution. A Delay of 0 fires on the first execution.
                if (!e.hasDelayActionElapsedTime) {
                    e.ReplaceDelayActionElapsedTime(0f);
                }

                var elapsedTime = e.delayActionElapsedTime.Value;
                e.ReplaceDelayActionElapsedTime(elapsedTime + Time.deltaTime);

                var delay = e.delayAction.Delay;
                if (e.delayActionElapsedTime.Value >= delay)
                {
                    e.delayAction.Action?.Invoke();
                    e.isDelayActionDone = true;
                    if (e.isDelayActionDestroyOnDone)
                    {
                        e.isDestroyed = true;
                    }
                }
            }
        }
    }
}
