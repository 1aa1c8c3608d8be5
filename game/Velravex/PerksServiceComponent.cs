/*
 * Unique state component holding the PerksService that unlocks perk items.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Velravex
{
    [State, Unique]
    public sealed class PerksServiceComponent : IComponent
    {
        public PerksService Value;
    }
}
