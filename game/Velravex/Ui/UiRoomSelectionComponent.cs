/*
 * Ui component with an Any event carrying the current run's state entity.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Velravex.Ui
{
    [Ui, Event(EventTarget.Any)]
    public sealed class UiRoomSelectionComponent : IComponent
    {
        public StateEntity CurrentRun;
    }
}
