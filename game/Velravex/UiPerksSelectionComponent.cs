/*
 * Ui component with an Any event carrying the interacting player's id.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Velravex
{
    [Ui, Event(EventTarget.Any)]
    public sealed class UiPerksSelectionComponent : IComponent
    {
        public int InteractingPlayerId;
    }
}
