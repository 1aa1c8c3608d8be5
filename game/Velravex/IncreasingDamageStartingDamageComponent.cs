/*
 * Game-context component holding one int value on each entity.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class IncreasingDamageStartingDamageComponent : IComponent
    {
        public int Value;
    }
}
