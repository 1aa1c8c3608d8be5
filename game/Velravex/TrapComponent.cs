using Entitas;

namespace Velravex
{
    /// <summary>
    /// Trap type entity component.
    /// </summary>
    [Game]
    public sealed class TrapComponent : IComponent
    {
        /// <summary>
        /// Trap kind, used to pick which traps a system handles.
        /// </summary>
        public TrapType Value;
    }
}
