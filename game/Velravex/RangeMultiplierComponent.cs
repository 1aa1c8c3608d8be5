/*
 * A game-context component that adds nothing to what MultiplierComponent holds.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class RangeMultiplierComponent : MultiplierComponent
    {
    }
}
