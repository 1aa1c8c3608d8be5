/*
 * Element cap; PutIntoInventory drops the current element once the count reaches it.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class InventoryMaxElementsCountComponent : IComponent
    {
        public int Value;
    }
}
