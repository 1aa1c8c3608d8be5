/*
 * Single float held by a game entity as its boost fame multiplier.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class BoostFameMultiplierComponent : IComponent
    {
        public float Value;
    }
}
