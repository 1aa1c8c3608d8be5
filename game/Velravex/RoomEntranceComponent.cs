/*
 * Flag that RoomEntranceCreator sets on each room entrance entity.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class RoomEntranceComponent : IComponent
    {
    }
}
