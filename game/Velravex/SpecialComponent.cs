/*
 * Data-less flag marking special entities; systems match on GameMatcher.Special and isSpecial.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class SpecialComponent : IComponent
    {
    }
}
