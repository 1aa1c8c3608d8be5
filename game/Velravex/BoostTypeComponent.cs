/*
 * Tags a game entity with a single BoostType value.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class BoostTypeComponent : IComponent
    {
        public BoostType Value;
    }
}
