/*
 * Holds the exit's IRoomExitView, which opens the door and animates players through it.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class RoomExitViewComponent : IComponent
    {
        public IRoomExitView Value;
    }
}
