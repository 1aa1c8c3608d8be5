/*
 * Drops one player weapon per item. A rare weapon is chosen through the room prize helper with
 * possible exclusions, unlocked for the current level, turned into player weapon settings and
 * spawned as a drop entity.
 */
using System.Linq;
using UnityEngine;

namespace Velravex
{
    public class EnemyWeaponDrop : EnemyDrop
    {
        protected override GameEntity InstantiateDrop(DropSettingsData dropSettingsData)
        {
            var weaponSettings = GetRandomWeaponSettings();
            GameEntity spawnedWeapon = DropWeaponHelper.CreateDropWeapon(weaponSettings, dropSettingsData);
            // The position is set after creation, so the weapon starts at the drop start point
            // whatever the helper set.
            spawnedWeapon.ReplacePosition(dropSettingsData.Begin);
            
            return spawnedWeapon;
        }
        
        private PlayerWeaponSettings GetRandomWeaponSettings()
        {
            WeaponsService weaponsService = Contexts.sharedInstance.state.weaponsService.Value;
            PlayerWeaponsCatalog weaponsCatalog = Contexts.sharedInstance.state.settingsEntity.playerWeaponsCatalog.Value;
            var excludeTypes = RoomPrizeHelper.GetWeaponsToPossiblyExclude();
            var itemsForPrize = RoomPrizeHelper.GetItemsForPrize(weaponsService, 1, Rarity.Rare, excludeTypes);
            PlayerWeaponBaseSettings settings = weaponsCatalog.Weapons[itemsForPrize.First()];
                
            // Choosing the weapon also unlocks it for the current level.
            weaponsService.UnlockItem(itemsForPrize.First(), LevelHelper.GetCurrentLevelSettings());
            return PlayerWeaponHelper.GetPlayerWeaponSettings(settings);
        }
    }
}
