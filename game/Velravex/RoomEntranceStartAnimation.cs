/*
 * Game-context flag component with no data.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class RoomEntranceStartAnimation : IComponent
    {
    }
}
