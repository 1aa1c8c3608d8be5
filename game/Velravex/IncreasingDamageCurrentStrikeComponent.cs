/*
 * Game-context component holding a single int value for each entity.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class IncreasingDamageCurrentStrikeComponent : IComponent
    {
        public int Value;
    }
}
