/*
 * Game component that holds a bounce origin entity and a flag for whether it is active.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class AttackingBounceOriginComponent : IComponent
    {
        public GameEntity BounceOriginEntity;
        public bool IsActive;
    }
}
