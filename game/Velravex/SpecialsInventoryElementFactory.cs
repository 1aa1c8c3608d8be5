/*
 * Inventory element factory for specials: tags the element with its settings and creates the
 * special instance for the inventory's owner through the shared special factory. It stores that
 * instance's id on the element for later lookups.
 */
using JetBrains.Annotations;
using Velravex.Factory;

namespace Velravex
{
    public static class SpecialsInventoryElementFactory
    {
        [PublicAPI]
        public static GameEntity CreateInventoryElement(this SpecialItemSettings settings, GameEntity inventory, GameEntity element)
        {
            element.AddSpecialsSettings(settings);

            SpecialFactory factory = Contexts.sharedInstance.game.specialsFactory.Value;
            GameEntity actor = Contexts.sharedInstance.game.GetEntityWithId(inventory.owner.OwnerId);
            GameEntity specialInstance = factory.CreateSpecial(settings, actor);

            element.AddInventoryCreatedItem(specialInstance.id.value);
            return element;
        }
    }
}
