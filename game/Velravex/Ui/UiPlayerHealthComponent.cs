/*
 * Ui-context event component that hands a player entity to its Any listeners.
 */
using Entitas.CodeGeneration.Attributes;

namespace Velravex.Ui
{
    [Ui, Event(EventTarget.Any)]
    public sealed class UiPlayerHealthComponent : Entitas.IComponent
    {
        public GameEntity PlayerEntity;
    }
}
