/*
 * Id of the entity created for an inventory element; ClearInventory destroys it by that id.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class InventoryCreatedItemComponent : IComponent
    {
        public int EntityId;
    }
}
