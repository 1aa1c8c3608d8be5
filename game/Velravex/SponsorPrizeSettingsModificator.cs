/*
 * Writes sponsor bonuses into the room prize settings: counter multipliers for Social and Fame
 * rooms, and the extra perk machine count for Perks rooms.
 */
using UnityEngine;

namespace Velravex
{
    public class SponsorPrizeSettingsModificator
    {
        private SponsorsService SponsorsService => Contexts.sharedInstance.state.sponsorsService.Value;

        private static StateEntity SettingsEntity => Contexts.sharedInstance.state.settingsEntity;
        
        public  void ModifyPrizeSettings()
        {
            HandleCounterBonus(SponsorBonusType.SOCIAL_ROOM_UPGRADE, RoomRewardType.Social);
            HandleCounterBonus(SponsorBonusType.FAME_ROOM_UPGRADE, RoomRewardType.Fame);
            
            HandlePerksPrizeBonus();
        }

        private void HandleCounterBonus(SponsorBonusType bonusType, RoomRewardType rewardType)
        {
            CounterPrizeSettings counterPrizesSettings = RoomPrizeHelper.GetPrizeSettings<CounterPrizeSettings>(rewardType);
            
            counterPrizesSettings.counterSettings.ForEach(x =>
            {
                // An unlocked bonus sets ParameterB, otherwise 1, so calling this again resets the
                // multiplier instead of compounding it.
                x.Multiplier = SponsorsService.TryGetBonusIfUnlocked(bonusType, out SponsorBonusSettings bonus)
                    ? bonus.ParameterB
                    : 1;
            });
        }

        private void HandlePerksPrizeBonus()
        {
            PerksPrizeSettings perksSettings = RoomPrizeHelper.GetPrizeSettings<PerksPrizeSettings>(RoomRewardType.Perks);
                // ParameterA is rounded to whole machines, so 2.4 becomes 2; without the bonus the
                // count is 0.
                perksSettings.SponsorExtraPerkMachine = SponsorsService.TryGetBonusIfUnlocked(SponsorBonusType.PERK_ROOM_UPGRADE,
                out SponsorBonusSettings bonus)
                ? Mathf.RoundToInt(bonus.ParameterA)
                : 0;
        }
    }
}
