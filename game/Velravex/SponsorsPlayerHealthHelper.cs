/*
 * Sets the max and current health of the given players to the base max health plus the two
 * extra-health sponsor bonuses.
 */
using UnityEngine;

namespace Velravex
{
    public static class SponsorsPlayerHealthHelper
    {
        private static StateContext StateContext => Contexts.sharedInstance.state;
        
        private static SponsorsService SponsorsService => StateContext.sponsorsService.Value;


        public static void SetMaxHealth(GameEntity[] players)
        {
            PlayerSettings playerSettings = StateContext.settingsEntity.playerSettings.Value;
            int extraHealth = 0;
            
            extraHealth += GetExtraHealth(SponsorBonusType.EXTRA_HEALTH_ONE);
            extraHealth += GetExtraHealth(SponsorBonusType.EXTRA_HEALTH_TWO);

            int maxHealthWithExtras = playerSettings.HealthSettings.MaxHealth + extraHealth;

            foreach (GameEntity player in players)
            {
                player.ReplaceHealthMax(maxHealthWithExtras);
                // Current health is also set to the new max, so this call fully heals each player.
                player.ReplaceHealthCurrent(maxHealthWithExtras);
            }
        }

        private static int GetExtraHealth(SponsorBonusType bonusType)
        {
            if (!SponsorsService.TryGetBonusIfUnlocked(bonusType, out SponsorBonusSettings bonus))
            {
                return 0;
            }

            // The cast truncates, so a ParameterA of 15.7 adds 15; a base of 100 with bonuses of
            // 10 and 15.7 gives 125.
            return (int)bonus.ParameterA;
        }
    }
}
