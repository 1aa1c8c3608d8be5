/*
 * Ui-context event component that hands a dead player's entity to its Any listeners.
 */
using Entitas.CodeGeneration.Attributes;

namespace Velravex.Ui
{
    [Ui, Event(EventTarget.Any)]
    public sealed class UiPlayerDeadComponent : Entitas.IComponent
    {
        public GameEntity PlayerEntity;
    }
}
