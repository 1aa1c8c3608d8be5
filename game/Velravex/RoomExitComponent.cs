/*
 * Flag on exit entities; RoomOpenExitsSystem's group needs it together with the view.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class RoomExitComponent : IComponent
    {
    }
}
