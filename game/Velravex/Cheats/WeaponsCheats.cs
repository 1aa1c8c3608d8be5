/*
 * A console cheat that drops a weapon of a chosen type, at its first level, and places it at the
 * first player's position.
 */
using JetBrains.Annotations;
using SickDev.CommandSystem;
using System.Linq;
using UnityEngine;

namespace Velravex.Cheats
{
    public class WeaponsCheats
    {
        private const string CLASS_NAME = "Weapons";

        private static PlayerWeaponsCatalog WeaponsCatalog => Contexts.sharedInstance.state.settingsEntity.playerWeaponsCatalog.Value;

        [Command(className = CLASS_NAME), UsedImplicitly]
        private static void Create(PlayerWeaponType weaponType)
        {
            var weaponSettings = WeaponsCatalog.Weapons[weaponType];
            // Uses the first entry in the weapon's Levels, so a freshly created weapon always
            // starts at that level.
            var weaponData = new PlayerWeaponSettings(weaponSettings, weaponSettings.Levels.First());
            var weaponEntity = DropWeaponHelper.CreateDropWeapon(weaponData);
            // The weapon entity already exists before this lookup. If no player exists, First
            // throws after the drop has been created.
            Vector2 position = Contexts.sharedInstance.game.GetGroup(GameMatcher.Player).GetEntities().First().position.Value;
            weaponEntity.ReplacePosition(position);
        }
    }
}
