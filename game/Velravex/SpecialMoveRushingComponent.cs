/*
 * Entitas game component holding the rushing data of a special move.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class SpecialMoveRushingComponent : IComponent
    {
        public Data.RushingData Value;
    }
}
