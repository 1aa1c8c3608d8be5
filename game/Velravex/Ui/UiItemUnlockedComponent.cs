/*
 * Ui-context event component that carries a newly unlocked item to its Any listeners.
 */
using Entitas.CodeGeneration.Attributes;

namespace Velravex.Ui
{
    [Ui, Event(EventTarget.Any)]
    public sealed class UiItemUnlockedComponent : Entitas.IComponent
    {
        public IItem UnlockedItem;
    }
}
