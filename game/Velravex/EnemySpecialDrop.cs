/*
 * Drops one special item at a time. It picks a rare special through the room prize helper,
 * skipping types the prize rules may exclude, unlocks it for the current level and creates the
 * drop at the drop start position.
 */
using System.Linq;
using UnityEngine;

namespace Velravex
{
    public class EnemySpecialDrop : EnemyDrop
    {
        protected override GameEntity InstantiateDrop(DropSettingsData dropSettingsData)
        {
            var specialSettings = GetRandomSpecialSettings();
            return SpecialsInventoryHelper.CreateDrop(dropSettingsData.Begin, specialSettings, dropSettingsData);
        }
        
        private SpecialItemSettings GetRandomSpecialSettings()
        {
            SpecialsService specialsService = Contexts.sharedInstance.state.specialsService.Value;
            SpecialsCatalog _specialsCatalog = Contexts.sharedInstance.state.settingsEntity.specialsCatalog.Value;
            var excludeTypes = RoomPrizeHelper.GetSpecialsToPossiblyExclude();

            var itemsForPrize =
            RoomPrizeHelper.GetItemsForPrize(specialsService, 1, Rarity.Rare, excludeTypes);
            SpecialBaseSettings settings =
                _specialsCatalog.Specials[itemsForPrize.First()];
                
            // Choosing the item also unlocks it for the current level, so every special drop
            // unlocks what it gives.
            specialsService.UnlockItem(itemsForPrize.First(), LevelHelper.GetCurrentLevelSettings());
            
            return SpecialsHelper.GetSpecialItemSettings(settings);
        }

    }
}
