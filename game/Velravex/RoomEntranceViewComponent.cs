/*
 * Links an entrance entity to the RoomEntranceView that holds its spawn points.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class RoomEntranceViewComponent : IComponent
    {
        public RoomEntranceView Value;
    }
}
