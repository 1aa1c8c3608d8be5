/*
 * Ui component with an Any event passing a game entity to listeners.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Velravex
{
    [Ui, Event(EventTarget.Any)]
    public sealed class UiSponsorsManagementComponent : IComponent
    {
        public GameEntity RequestEntity;
    }
}
