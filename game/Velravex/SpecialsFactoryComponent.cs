/*
 * Unique Entitas game component holding the one special factory instance.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Velravex
{
    [Game, Unique]
    public sealed class SpecialsFactoryComponent : IComponent
    {
        public Factory.SpecialFactory Value;
    }
}
