using Entitas;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Ticks every time cooldown: a cooldown without elapsed time starts as done (ready at once), a running one adds
    /// the frame time (a weapon's times its owner's attack speed multiplier) until it reaches its time, and
    /// isCooldownReset restarts one from zero.
    /// </summary>
    public class CooldownUpdateSystem : IExecuteSystem
    {
        private readonly IGroup<GameEntity> group;

        public CooldownUpdateSystem(Contexts contexts)
        {
            group = contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.CooldownTime).NoneOf(GameMatcher.Destroyed));
        }

        public void Execute()
        {
            foreach (var e in group.GetEntities())
            {
                if (e.isCooldownReset)
                {
                    e.isCooldownReset = false;
                    e.isCooldownDone = false;
                    e.ReplaceCooldownElapsedTime(0f);
                    continue;
                }

                if (!e.hasCooldownElapsedTime)
                {
                    e.AddCooldownElapsedTime(e.cooldownTime.Value);
                    e.isCooldownDone = true;
                    continue;
                }

                if (e.isCooldownDone)
                {
                    continue;
                }

                // Example: time 1 and elapsed 0.99 give 1 after a 1/60 s frame, and the cooldown is done.
                var elapsed = Mathf.Min(e.cooldownElapsedTime.Value + Time.deltaTime * AttackingHelper.GetAttackSpeedMultiplier(e),
                    e.cooldownTime.Value);
                e.ReplaceCooldownElapsedTime(elapsed);
                e.isCooldownDone = elapsed >= e.cooldownTime.Value;
            }
        }
    }
}
