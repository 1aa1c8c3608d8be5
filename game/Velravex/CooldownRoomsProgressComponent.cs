/*
 * Current and max counts of a cooldown's rooms progress on an entity.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class CooldownRoomsProgressComponent : IComponent
    {
        public int Current;
        public int Max;
    }
}
