/*
 * Unique state-context component storing a single integer value.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Velravex
{
    [State, Unique]
    public sealed class FameVaultComponent : IComponent
    {
        public int Value;
    }
}
