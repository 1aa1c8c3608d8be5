/*
 * Game component marking an entity as slowed, holding one integer TargetedId.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class SlowedComponent : IComponent
    {
        public int TargetedId;
    }
}
