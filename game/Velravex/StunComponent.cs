/*
 * Stun record that names the entity it applies to by id in TargetId.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class StunComponent : IComponent
    {
        public int TargetId;
    }
}
