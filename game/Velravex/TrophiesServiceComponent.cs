/*
 * Unique state-context slot holding the single TrophiesService instance.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Velravex
{
    [State, Unique]
    public sealed class TrophiesServiceComponent : IComponent
    {
        public TrophiesService Value;
    }
}
