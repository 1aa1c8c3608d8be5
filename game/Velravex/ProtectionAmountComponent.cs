/*
 * Game component with persistent and temporary shield counts, which ProtectionHelper adds
 * together.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class ProtectionAmountComponent : IComponent
    {
        public int PersistantValue;
        public int TemporaryValue;
    }
}
