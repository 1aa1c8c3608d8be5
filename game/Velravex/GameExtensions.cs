/*
 * Reports whether a game entity has any one of four invincibility flags set.
 */
using UnityEngine;

namespace Velravex
{
    public static class GameExtensions
    {
        public static bool IsInvincible(this GameEntity entity)
        {
            return entity.isTimedInvincible || entity.isInAirInvincible || entity.isDashInvincible || entity.isAfterGameInvincible;
        }
    }
}
