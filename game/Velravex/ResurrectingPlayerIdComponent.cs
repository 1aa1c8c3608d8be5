/*
 * Game-context component holding one integer id value.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class ResurrectingPlayerIdComponent : IComponent
    {
        public int Value;
    }
}
