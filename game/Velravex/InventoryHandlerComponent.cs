/*
 * Handler that an inventory calls to equip and to drop its elements.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class InventoryHandlerComponent : IComponent
    {
        public IInventoryHandler Value;
    }
}
