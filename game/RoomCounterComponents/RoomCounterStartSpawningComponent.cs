/*
 * Game-context flag component with no fields; only its presence on an entity matters.
 */
using Entitas;

namespace RoomCounterComponents
{
    [Game]
    public sealed class RoomCounterStartSpawningComponent : IComponent
    {
    }
}
