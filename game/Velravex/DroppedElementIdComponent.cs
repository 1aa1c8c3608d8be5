/*
 * Integer entity id of a dropped element.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class DroppedElementIdComponent : IComponent
    {
        public int EntityId;
    }
}
