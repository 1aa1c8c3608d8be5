/*
 * Current element of an inventory; ReplaceCurrentElement sets it, and DropCurrentElement removes
 * it.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class InventoryCurrentComponent : IComponent
    {
        public GameEntity Value;
    }
}
