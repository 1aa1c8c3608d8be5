/*
 * Attaches the ExplodingData (damage, delay, range) used by an exploding enemy or explosion.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class ExplodingDataComponent : IComponent
    {
        public ExplodingData Value;
    }
}
