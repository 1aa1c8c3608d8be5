/*
 * Element that was current before ReplaceCurrentElement last switched to another one.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class InventoryPreviousComponent : IComponent
    {
        public GameEntity Value;
    }
}
