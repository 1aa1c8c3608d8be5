/*
 * Entitas game component holding a single float Value for specials.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class SpecialsCooldownMultiplierComponent : IComponent
    {
        public float Value;
    }
}
