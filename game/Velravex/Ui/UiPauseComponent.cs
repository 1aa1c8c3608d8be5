/*
 * Ui-context event component that carries a Show flag to its Any listeners.
 */
using Entitas.CodeGeneration.Attributes;

namespace Velravex.Ui
{
    [Ui, Event(EventTarget.Any)]
    public sealed class UiPauseComponent : Entitas.IComponent
    {
        public bool Show;
    }
}
