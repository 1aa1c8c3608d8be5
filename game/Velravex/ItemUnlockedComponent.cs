/*
 * State-context component that holds an IItem reference as UnlockedItem.
 */
using Entitas;

namespace Velravex
{
    [State]
    public sealed class ItemUnlockedComponent : IComponent
    {
        public IItem UnlockedItem;
    }
}
