/*
 * Unique state-context component holding the one shared FameService instance.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Velravex
{
    [State, Unique]
    public sealed class FameServiceComponent : IComponent
    {
        public FameService Value;
    }
}
