/*
 * Ui-context event component that carries a room entity and a Show flag to its Any listeners.
 */
using Entitas.CodeGeneration.Attributes;

namespace Velravex.Ui
{
    [Ui, Event(EventTarget.Any)]
    public sealed class UiRoomCounterHudComponent : Entitas.IComponent
    {
        public GameEntity RoomEntity;
        public bool Show;
    }
}
