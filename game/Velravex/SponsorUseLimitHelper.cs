/*
 * Raises or restores the use limit of a special entity, based on its base UseLimit setting.
 */
using UnityEngine;

namespace Velravex
{
    public static class SponsorUseLimitHelper
    {
        public static void HandleLimitMultiplier(GameEntity special, float multiplier)
        {
            int baseUseLimit = special.specialsSettings.Value.LevelSettings.UseLimit;
            int maxUseLimit = baseUseLimit;
            // A base of 3 with multiplier 0.5 adds CeilToInt(1.5) = 2, so both values passed
            // become 5.
            maxUseLimit += Mathf.CeilToInt(multiplier * baseUseLimit);
            special.ReplaceSpecialUsageCount(maxUseLimit, maxUseLimit);
        }
        
        public static void ResetUseLimit(GameEntity special)
        {
            int baseUseLimit = special.specialsSettings.Value.LevelSettings.UseLimit;
            // Uses left are clamped to the base limit: 4 left with a base of 3 becomes 3, while 1
            // left stays 1.
            special.ReplaceSpecialUsageCount(baseUseLimit, Mathf.Min(special.specialUsageCount.Left, baseUseLimit));
        }
    }
}
