/*
 * Unique state component holding the CoroutineProcessor that ContextController creates once.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Velravex
{
    [State, Unique]
    public sealed class CoroutineProcessorComponent : IComponent
    {
        public CoroutineProcessor Value;
    }
}
