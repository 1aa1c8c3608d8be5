/*
 * Flag that RoomOpenExitsSystem sets on each exit once the room completes.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class RoomExitOpenComponent : IComponent
    {
    }
}
