/*
 * Ui-context event component that carries UiTargetingMarkerData to its Any listeners.
 */
using Entitas.CodeGeneration.Attributes;

namespace Velravex.Ui
{
    [Ui, Event(EventTarget.Any)]
    public sealed class UiTargetingMarkerComponent : Entitas.IComponent
    {
        public UiTargetingMarkerData Value;
    }
}
