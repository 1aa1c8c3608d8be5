/*
 * Saves and restores a weapons inventory. Only each weapon's settings and the current index are
 * kept, so restored weapons are created anew from settings with no per-weapon state.
 */
using System.Linq;

namespace Velravex
{
    public static class WeaponsInventoryDataExtension
    {
        public static WeaponsInventoryData GetWeaponsInventoryDataFromEntity(this GameEntity weaponsInventory)
        {
            var weapons = weaponsInventory.inventoryElements.Value.Select(x => x.weaponSettings.Value).ToList();
            int currentWeaponIndex = InventoryHelper.GetCurrentElementIndex(weaponsInventory);
            
            return new WeaponsInventoryData {Weapons = weapons, CurrentWeaponIndex = currentWeaponIndex};
        }

        public static void ApplyToEntity(this WeaponsInventoryData data, GameEntity weaponsInventory)
        {
            InventoryHelper.ClearInventory(weaponsInventory); // clears also current inventory element
            foreach (var weapon in data.Weapons)
            {
                InventoryHelper.AddElement(weaponsInventory, weapon, false);
            }
            // An index of -1, or one at or past the restored count, leaves no current weapon; e.g.
            // with 2 weapons, index 2 is skipped.
            if (data.CurrentWeaponIndex >= 0 && data.CurrentWeaponIndex < weaponsInventory.inventoryElements.Value.Count)
            {
                InventoryHelper.ReplaceCurrentElement(weaponsInventory, weaponsInventory.inventoryElements.Value[data.CurrentWeaponIndex]);
            }
        }
    }
}
