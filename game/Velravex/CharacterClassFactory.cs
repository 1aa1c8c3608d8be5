/*
 * Assigns a character class to a player, given either the class type or its settings. Both paths
 * record the class type on the player, then ApplyClass looks up the class's weapon and special in
 * their catalogs. Each becomes the only element, and the current one, of the matching inventory.
 * An inventory the player lacks is left alone.
 */
using System.Linq;

namespace Velravex
{
    /// <summary>
    /// Gives a player a character class: the class's weapon and special replace whatever the
    /// player's inventories held, each at the level the player owns it at, and become current.
    /// </summary>
    public class CharacterClassFactory : ICharacterClassFactory
    {
        private static StateEntity SettingsEntity => Contexts.sharedInstance.state.settingsEntity;

        public void AssignCharacterClass(GameEntity playerEntity, CharacterClassType classType)
        {
            var classSettings = SettingsEntity.characterClassesCatalog.Value.GetCharacterClassByType(classType);
            playerEntity.ReplacePlayerCharacterClass(classType);
            ApplyClass(playerEntity, classSettings);
        }

        public void AssignCharacterClass(GameEntity playerEntity, CharacterClassSettings classSettings)
        {
            var catalog = SettingsEntity.characterClassesCatalog.Value.Catalog;
            // The catalog is searched by reference. A default KeyValuePair has a null Value, so
            // settings that are not in the catalog leave the player's class type unchanged, while
            // the weapon and special are still applied.
            var entry = catalog.FirstOrDefault(x => x.Value == classSettings);
            if (entry.Value != null)
            {
                playerEntity.ReplacePlayerCharacterClass(entry.Key);
            }

            ApplyClass(playerEntity, classSettings);
        }

        private static void ApplyClass(GameEntity playerEntity, CharacterClassSettings classSettings)
        {
            if (playerEntity.hasWeaponsInventory)
            {
                // The helper turns the catalog's base weapon entry into the settings that the
                // inventory stores.
                var weaponBaseSettings = SettingsEntity.playerWeaponsCatalog.Value.Weapons[classSettings.Weapon];
                ReplaceInventoryWith(playerEntity.weaponsInventory.Value, PlayerWeaponHelper.GetPlayerWeaponSettings(weaponBaseSettings));
            }

            if (playerEntity.hasSpecialsInventory)
            {
                var specialBaseSettings = SettingsEntity.specialsCatalog.Value.Specials[classSettings.SpecialItem];
                ReplaceInventoryWith(playerEntity.specialsInventory.Value, SpecialsHelper.GetSpecialItemSettings(specialBaseSettings));
            }
        }

        private static void ReplaceInventoryWith(GameEntity inventory, IInventoryElementSettings settings)
        {
            // The inventory is cleared first so the class's item ends up as its only element, and
            // then made current so the player uses it at once.
            inventory.ClearInventory();
            var element = inventory.AddElement(settings);
            inventory.ReplaceCurrentElement(element);
        }
    }
}
