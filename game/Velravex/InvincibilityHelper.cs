/*
 * Static helpers that start and end timed invincibility. Each pairs the TimedInvincible flag with
 * the active-time and elapsed-time components.
 */
using UnityEngine;

namespace Velravex
{
    public static class InvincibilityHelper
    {
        /// <summary>
        /// Requires settings and positive current health, so dead or unconfigured entities never
        /// start the timer.
        /// </summary>
        public static bool CanAddAfterHitInvincibility(GameEntity entity)
        {
            return entity.hasInvincibilitySettings
                   && entity.hasHealthCurrent
                   && entity.healthCurrent.Value > 0;
        }

        public static void StartInvincibility(this GameEntity entity, float activeTime)
        {
            entity.isTimedInvincible = true;
            entity.ReplaceInvincibilityActiveTime(activeTime);

            // Removing the elapsed time restarts the count from zero. The duration system adds it
            // back on the next tick.
            if (entity.hasInvincibilityElapsedTime)
            {
                entity.RemoveInvincibilityElapsedTime();
            }
        }

        /// <summary>
        /// Both time components must exist here, because removing an absent component throws in
        /// Entitas.
        /// </summary>
        public static void EndInvincibility(this GameEntity entity)
        {
            entity.isTimedInvincible = false;
            entity.RemoveInvincibilityActiveTime();
            entity.RemoveInvincibilityElapsedTime();
        }
    }
}
