/*
 * Game-context component holding an int value on each entity.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class InventoryDropAtIndexComponent : IComponent
    {
        public int Value;
    }
}
