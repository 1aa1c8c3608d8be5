/*
 * Inventory element factory for weapons: tags the element with its settings and creates the weapon
 * instance for the inventory's owner through the weapon factory. It stores the instance's id on
 * the element.
 */
using JetBrains.Annotations;

namespace Velravex
{
    public static class WeaponsInventoryElementFactory
    {
        [PublicAPI]
        public static GameEntity CreateInventoryElement(this PlayerWeaponSettings settings, GameEntity inventory, GameEntity element)
        {
            element.AddWeaponSettings(settings);

            var actor = Contexts.sharedInstance.game.GetEntityWithId(inventory.owner.OwnerId);
            var weaponInstance = Contexts.sharedInstance.game.weaponFactory.Value.CreateWeapon(settings, actor);
            
            element.AddInventoryCreatedItem(weaponInstance.id.value);

            return element;
        }
    }
}
