/*
 * Unique state component holding the single PerkCoinsService instance.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Velravex
{
    [State, Unique]
    public sealed class PerkCoinsServiceComponent : IComponent
    {
        public PerkCoinsService Value;
    }
}
