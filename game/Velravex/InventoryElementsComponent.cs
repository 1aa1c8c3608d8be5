/*
 * Element list of an inventory; InventoryHelper changes it in place, then replaces it.
 */
using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class InventoryElementsComponent : IComponent
    {
        public List<GameEntity> Value;
    }
}
