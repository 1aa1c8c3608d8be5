/*
 * Advances each timed-invincible entity's elapsed time by the frame's delta. Once the elapsed time
 * reaches the active duration, it is replaced with zero. InvincibilityTimedDeactivateSystem picks
 * up that zero and ends the invincibility.
 */
using Entitas;
using UnityEngine;

namespace Velravex
{
    public class InvincibilityTimedCheckDurationSystem : IExecuteSystem
    {
        private readonly GameContext gameContext;
        private readonly IGroup<GameEntity> invincibleGroup;
        
        public InvincibilityTimedCheckDurationSystem(Contexts contexts)
        {
            gameContext = contexts.game;
            invincibleGroup = gameContext.GetGroup(GameMatcher.TimedInvincible);
        }

        public void Execute()
        {
            foreach (var entity in invincibleGroup)
            {
                // A missing elapsed time counts as zero. For example, an active time of 2 with a
                // deltaTime of 0.5 reaches 2 on the fourth frame and is reset.
                var elapsedTime = (entity.hasInvincibilityElapsedTime ? entity.invincibilityElapsedTime.Value : 0) +
                                  Time.deltaTime;
                entity.ReplaceInvincibilityElapsedTime(elapsedTime);

                // Every flagged entity must have an active time. StartInvincibility sets it
                // together with the flag.
                var activeTime = entity.invincibilityActiveTime.Value;
                if (entity.invincibilityElapsedTime.Value >= activeTime)
                {
                    entity.ReplaceInvincibilityElapsedTime(0.0f);
                }
            }
        }
    }
}
